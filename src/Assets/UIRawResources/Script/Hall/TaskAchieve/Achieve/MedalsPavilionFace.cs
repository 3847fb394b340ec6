/*
 * Pavilion view that lists medals in category items under a grid, with a button for wanted medals
 * and a visibility flag. EnterLevelAchieve is a public delegate that takes a level number, set
 * from outside to be told which level to enter. RefreshMedalList takes the whole medal list at
 * once, and ClearMedalList empties the view.
 */
namespace Assets.UIRawResources.Script.Hall.TaskAchieve.Achieve
{
    using System.Collections.Generic;
    using UnityEngine;

    public class MedalsPavilionFace
    {
        private GameObject _pavilionPanel;
        //成就栏？
        private UIPanel _pavilionItems;
        private Transform _pavilionsGrid;
        /// <summary>
        /// One category item per medal type, each holding its own medal grid.
        /// </summary>
        private MedalPavilionItem[] _items;
        private UIButtonWidget _wantMedalsBtn;
        private bool _isVisible;

        public OnEnterLevelAchieve EnterLevelAchieve;

        public delegate void OnEnterLevelAchieve(int level);
        public MedalsPavilionFace()
        {

        }

        public void Initialize()
        {
        }

        private void HandleWantMedalBtnClick(GameObject go)
        {
        }

        // 成就被点击
        private void HandleMadelClick(MedalItem item)
        {
        }


        public void UnInitialize()
        {
        }

        public void SetVisible(bool isVisible)
        {
        }

        public void RefreshMedalList(List<AchieveMedalData> medalList)
        {
        }

        public void ClearMedalList()
        {
        }
    }
}
