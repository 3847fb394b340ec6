/*
 * Implements IPropFunction with three members that each return without changing anything.
 */
namespace Assets.Scripts.Logical.Prop.Function
{
	public class FunctionRevive : IPropFunction
	{
		public void Do(int[] param, PropInfo propInfo)
		{
		}

		public void PauseAction(int[] param)
		{
		}

		public void ResumeAction(int[] param)
		{
		}
	}
}
