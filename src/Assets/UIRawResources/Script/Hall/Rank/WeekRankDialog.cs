/*
 * Holds the state of a singleton dialog fed a list of CSDT_RANK_INFO entries, with a rank root and
 * a confirm button. ConfrimDeleg is a public field, so assigning it replaces any earlier handler.
 */
using Assets.Scripts.Common;
using Protocol;
using System.Collections.Generic;
using UnityEngine;
namespace Assets.UIRawResources.Script.Hall.Rank
{
    public class WeekRankDialog : Singleton<WeekRankDialog>
    {
        public OnWeekRankDialogConfrim ConfrimDeleg;

        private Transform _rankRoot;

        private GameObject _comfirmBtn;

        public void UpdateData(List<CSDT_RANK_INFO> data)
        {
        }

        private void HandleCloseBtnClick(GameObject go)
        {
        }

        public delegate void OnWeekRankDialogConfrim();
    }
}
