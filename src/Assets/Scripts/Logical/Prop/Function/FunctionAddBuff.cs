/*
 * Implements IPropFunction; Do, PauseAction and ResumeAction each return without acting on
 * anything.
 */
namespace Assets.Scripts.Logical.Prop.Function
{
	public class FunctionAddBuff : IPropFunction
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
