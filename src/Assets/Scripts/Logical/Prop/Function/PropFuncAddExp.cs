/*
 * Implements IPropFunction with Do, PauseAction and ResumeAction, each of which returns at once
 * without touching its parameter array or the prop info.
 */
using Assets.Scripts.Common.Security;
using Assets.Scripts.Framework;
using Assets.Scripts.Logical.Player;

namespace Assets.Scripts.Logical.Prop.Function
{
    public class PropFuncAddExp : IPropFunction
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
