using UnityEngine;

namespace Assets.Scripts.Logical.Player
{
    /// <summary>
    /// One place of the hall's role showcase: its node on the turntable, the model standing on it
    /// and the role that the model shows (null for an empty place).
    /// </summary>
    public class RoleData
    {
        /// <summary>
        /// Fade speed of HideByFade, as the showcase fades whole groups.
        /// </summary>
        private const float HideFadeSpeed = 4.0f;

        public GameObject GameObj;
        public GameObject ModelObj;
        public Role LogicPlayer;

        public void Show()
        {
            GameObj.SetActive(true);
            ModelObj.SetActive(true);
        }

        public void Hide()
        {
            GameObj.SetActive(false);
        }

        /// <summary>
        /// Fades the role's hall model out or in; onFaded is called once the fade is started.
        /// </summary>
        public void FadeAlpha(bool fadeOut, float speed, DelegateVoidVoid onFaded)
        {
            if (LogicPlayer != null)
                LogicPlayer.FadeHallModel(fadeOut, speed);
            if (onFaded != null)
                onFaded();
        }

        public void HideByFade()
        {
            FadeAlpha(true, HideFadeSpeed, null);
        }

        /// <summary>
        /// Takes the model off the showcase until the place is shown again.
        /// </summary>
        public void RecoveryPlayer()
        {
            ModelObj.SetActive(false);
        }

        public void ReleaseHallModel()
        {
            LogicPlayer.UnLoadHallModel();
        }

        public void InitHallModelData(bool immediate)
        {
            LogicPlayer.LoadHallModel(immediate);
        }
    }
}
