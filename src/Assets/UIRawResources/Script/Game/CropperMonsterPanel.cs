/*
 * A plain class, not a Unity component, that keeps references for a score panel placed under a
 * parent transform passed to the constructor. It groups an energy slider with background, skill
 * icon and pop tween, a score label, explode, shine and fly-object transforms, and int score
 * fields. Initialize and UnInitialize are private, so setup and teardown can only be reached from
 * inside the class, and public methods cover energy, cropper state, countdown and score movies.
 */
using System.Collections;
using UnityEngine;
using Assets.UIRawResources.Script.Core;

namespace Assets.UIRawResources.Script.Game
{
    /// <summary>
    /// 道具分数面板（屠怪兽和进入怪物巢穴）
    /// </summary>
    public class CropperMonsterPanel
    {
        private const float FlyDuration = 2f;
        private const float MaxFlyDelay = 1.0f;
        private bool _isInitialize;

        private Transform _panelRoot;
        private GameObject _panelPerfab;
        private Transform _cropperEnergyTransform;
        private UISlider _cropperEnergySlider;
        private UISprite _cropperEnergySliderBg;
        private UISprite _cropperSkillIcon;
        private UITweenPopPanel _cropperNotePosTween;

        private Transform _cropperScoreObject;
        private UILabel _cropperScoreLabel;

        private Transform _scoreExplode;

        private Transform _flyObjs;
        private Transform _earnScoreShinning;

        private Transform[] _flyObjsPointList;

        private Transform _slashScoreShine;

        private Transform _parentPanel;

        /// <summary>
        /// Hashtable keys and values are untyped objects, so option names and values are not
        /// checked at compile time.
        /// </summary>
        private Hashtable TweenOpt;

        #region Score Data

        /// <summary>
        /// 进入怪物巢穴的分数
        /// </summary>
        private int _scoreWhenEnterMonsterCropper;
        private int _score;
        private int _curScore;
        private int _scoreEarned;

        #endregion

        private float _deadlineTime;

        public CropperMonsterPanel(Transform parentPanel)
        {

        }

        private void Initialize()
        {

        }

        private void UnInitialize()
        {
        }

        #region Energy

        public void UpdateEnergy(Vector3 pos)
        {

        }

        private void ApplySliderValue(float value)
        {

        }


        public void SetEnergyValue(float value)
        {

        }

        #endregion

        /// <summary>
        /// 切换能量槽状态
        /// </summary>
        public void UpdateCropperState(bool isSuperState)
        {

        }

        public void SetCropperTotalTime(int totalTime)
        {
        }

        /// <summary>
        /// SetCropperTotalTime and this method both take int, so a caller holding a float time must
        /// cast it, which truncates toward zero, e.g. 4.9 becomes 4.
        /// </summary>
        public void UpdateCropperCountDown(int remondTime)
        {

        }

        public void SetVisible(bool isVisible)
        {

        }

        /// <summary>
        /// 一开始显示能量槽，道具技能node节点从屏幕外移入屏幕内
        /// </summary>
        public void ShowEnergySlider()
        {

        }
        
        /// <summary>
        /// 显示分数面板的动画
        /// </summary>
        public void ShowNoteMovie()
        {

        }

        private void HandleShowNoteMovieFinish()
        {

        }

        /// <summary>
        /// 显示分数在Note下
        /// </summary>
        public void ShowScoreOnly()
        {

        }

        public void PlayScoreExplode(int scoreEarned)
        {


        }

        private void CropperScoreShinning()
        {

        }

        private void EarnScoreShinning()
        {

        }

        #region ShowScoreInMovie

        /// <summary>
        /// Both score movie methods take the same (int score, float deadlineTime) pair, and the
        /// class has a float _deadlineTime field of the same name.
        /// </summary>
        public void ShowScoreInMovie(int score, float deadlineTime)
        {
        }

        public void ShowScoreChangeMovie(int score, float deadlineTime)
        {
        }

        #endregion
    }
}
