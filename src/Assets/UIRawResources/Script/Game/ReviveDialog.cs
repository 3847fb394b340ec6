/*
 * Revive dialog with two delegate fields that report a revive click or a cancel to the caller. It
 * holds a panel root, a cooldown circle slider, a distance note, a friend root and photo, a revive
 * button and diamond cost and note labels. SetDiamondCost and SetDiamondReviveData supply the
 * values, ShowReviveDialog presents it, and Initialize and UnInitialize bracket its use.
 */
using uSequencer;
using UnityEngine;

namespace Assets.UIRawResources.Script.Game
{
    public class ReviveDialog
    {
        public delegate void OnReviveClick();

        public delegate void OnCancelRevive();

        /// <summary>
        /// Both callbacks start null until a caller assigns them.
        /// </summary>
        public OnReviveClick ReviveDeleg = null;
        public OnCancelRevive CancelDeleg = null;
        private GameObject _panelRoot;
        private UISlider _cDCricleSlider;
        private GameObject _grilRoot;
        private UILabel _distanceNoteLabel;
        private GameObject _friendRoot;
        private MeshRenderer _friendPhoto;
        private GameObject _reviveButton;
        private UILabel _diamondCostLabel;
        private UILabel _costNoteLabel;
        private UISprite _wordSprite;
        private bool _noBeyondFriend;
        private bool _isInitialize = false;

        public void Initialize()
        {
        }

        public void UnInitialize()
        {
        }

        public void SetDiamondCost(int cost)
        {
        }

        /// <summary>
        /// Takes the diamond cost, a distance value, the friend photo texture and a time value in
        /// one call, while SetDiamondCost takes the cost alone.
        /// </summary>
        public void SetDiamondReviveData(int cost, int distance, Texture2D friendPhoto, int costTime)
        {
           
        }

        private void HandleReviveButtonClick(GameObject go)
        {            
        }

        public void ShowReviveDialog()
        {
        }
    }
}
