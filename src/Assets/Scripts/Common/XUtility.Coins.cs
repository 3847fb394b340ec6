using System;
using Assets.Scripts.Logical.Player;
using Assets.UIRawResources.Script.Genral;
using Protocol;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// The currency check, against the coins that the player holds.
    /// </summary>
    public static partial class XUtility
    {
        /// <summary>
        /// With enough of the coin, asks the question under confirmKey (when confirm is set) and runs
        /// onEnough on yes; without, opens a box whose button runs onTopUp.
        /// </summary>
        public static void CheckObtainPet(MGROUP_CS_COINTYPE coinType, uint cost, Action onEnough,
            DialogItem.OnButtonClick onTopUp, string confirmKey, string title, bool confirm)
        {
            if (GetCoin(coinType) < cost)
            {
                MessageBox lack = UIManager.Instance.CreateNewDialog("Not_Enough_Currency",
                    TR.Value("Not_Enough_Currency"), 1, onTopUp);
                lack.SetTitle(title);
                return;
            }

            if (!confirm)
            {
                onEnough();
                return;
            }

            SelectionMessageBox mb = (SelectionMessageBox)UIManager.NewMessageBox(MessageBox.BoxType.Selection);
            mb.SetTitle(title);
            mb.SetContent(TR.Value(confirmKey, cost, GetStringCostCoin(coinType)));
            mb.OnYesDelegate = onEnough;
        }

        private static uint GetCoin(MGROUP_CS_COINTYPE coinType)
        {
            GamePlayer player = GamePlayer.Instance;
            switch (coinType)
            {
                case MGROUP_CS_COINTYPE.CS_COINTYPE_MONEY:
                    return (uint)player.Money;
                case MGROUP_CS_COINTYPE.CS_COINTYPE_DIAMOND:
                    return (uint)player.Diamond;
                case MGROUP_CS_COINTYPE.CS_COINTYPE_HEART:
                    return (uint)player.Heart;
                case MGROUP_CS_COINTYPE.CS_COINTYPE_PETCHIP:
                    return (uint)player.PetChip;
                default:
                    return 0;
            }
        }
    }
}
