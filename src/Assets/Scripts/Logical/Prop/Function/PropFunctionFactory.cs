/*
 * Declares an empty factory type that mystery box setup takes as a parameter.
 */
namespace Assets.Scripts.Logical.Prop.Function
{
	public class PropFunctionFactory
	{
	}
}
