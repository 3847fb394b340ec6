/*
 * Holds the level-up dialog's two public callbacks, ConfirmDeleg and ExpUpShareBtnPress, which
 * owners assign. It also keeps private references to the dialog transform, its level, diamond,
 * coin and bonus labels, the confirm and share buttons, the photo renderer and two effect objects.
 * Three more fields hold an initialized flag, the current player level and a share-result flag.
 */
using UnityEngine;


namespace Assets.UIRawResources.Script.Hall.Experience
{
    public class ExperienceUpDialogFace
    {
        #region out interface

        public delegate void OnConfirmClick();

        public OnConfirmClick ConfirmDeleg;
        /// <summary>
        /// Typed by a delegate nested in AccountEndlessState, so any handler assigned here must
        /// match that delegate's signature, not OnConfirmClick's.
        /// </summary>
        public AccountEndlessState.OnAccountSharePress ExpUpShareBtnPress;

        #endregion

        #region inner define

        private Transform _dialog;
        private UILabel _levelUpLabel;
        private UILabel _diamondLabel;
        private UILabel _coinLabel;
        private UILabel _plusLabel;
        private UIButtonWidget _confirmButton;
        private GameObject _shareButton;
        private MeshRenderer _playerPhoto;
        private bool _isInitialize;

        private GameObject _btnEffectObject;
        private GameObject _bgEffectObject;
        private int _currentPlayerLevel;
        private bool _friendShipShareSuccess;

        #endregion

        #region outer interface

        public void Initialize()
        {
        }

        public void ShowLevelupDialog(int level, int diamond, int money, int scoreAddRate)
        {
        }

        private void HandlePhotoLoadComplete(string uin, Texture2D image)
        {

        }
        
        private void HandleShareButtonClick(GameObject go)
        {

        }

        private void OnFriendShipShareSuccess()
        {
        }

        private void HandleConfirmButtonClick(GameObject go)
        {
        }

        public void SetVisible(bool isVisible)
        {
        }

        public void UnInitialize()
        {
        }

        #endregion
    }
}
