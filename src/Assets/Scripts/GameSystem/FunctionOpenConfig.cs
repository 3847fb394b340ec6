using Assets.Scripts.Common;
using Assets.Scripts.Logical.Player;
using Protocol;
using RESINFO;

namespace Assets.Scripts.GameSystem
{
    public interface IFunction
    {
        bool IsFuncEnabled();
    }

    /// <summary>
    /// The functions that the server's switches open: one bit of the player's ullFuncSwitchBits
    /// per FuncSwitchType.
    /// </summary>
    public class FunctionOpenConfig : Singleton<FunctionOpenConfig>
    {
        private class SwitchFunction : IFunction
        {
            public FuncSwitchType Type;

            public bool IsFuncEnabled()
            {
                CSDT_GAMESWITCH_INFO switchInfo = GamePlayer.Instance.SwitchInfo;
                return switchInfo != null && (switchInfo.ullFuncSwitchBits & (1UL << (int) Type)) != 0;
            }
        }

        /// <summary>
        /// The function that the friend features open with.
        /// </summary>
        public IFunction GetNewOpenFunction()
        {
            return new SwitchFunction {Type = FuncSwitchType.FUNCSWITCHTYPE_APPLECHECK_FRIENDINVITE};
        }
    }
}
