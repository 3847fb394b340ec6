/*
 * Holds the in-game panel state for punch judgements, combo scores and the Perfect popup. It keeps
 * references to a judge root and offset, a skill-kill node, score, time and combo labels, a combo
 * icon and a notice object, plus a skill-kill texture, a skill-kill score and a scale value.
 * Public calls are Initialize and UnInitialize, ShowPunchJudge, ShowComboScore, SetSkillTexture
 * and ReleaseFromMonster, with private finish, effect, scale, movie and placement helpers beside
 * them. The initialize flag starts false.
 */
using Assets.Scripts.Common;
using Assets.Scripts.Logical;
using Assets.Scripts.Logical.GameModule.LevelEntity;
using uSequencer;
using UnityEngine;

namespace Assets.UIRawResources.Script.Game
{
    /// <summary>
    /// 游戏面板.
    /// </summary>
    public class PunchPanel
    {
        /// <summary>
        /// The explicit values do not follow declaration order: SkillKill is 1 and Perfect is 2.
        /// Any int stored or compared as a PunchJudge therefore depends on these numbers, not on
        /// position; casting 1 yields SkillKill, not Perfect.
        /// </summary>
        public enum PunchJudge
        {
            Great = 0,
            Perfect = 2,

            Common = 3,

            SkillKill = 1,
        }

        #region PerfectPunch

        private Transform _judgeRoot;
        private Transform _judgeOffset;
        private Transform _skillKill;
        private UISprite _noticeIcon;
        private UILabel _scoreLabel;
        private UILabel _timeLabel;
        private UILabel _comboScoreLabel;
        private ItemPunchIcon _comboIcon;

        private GameObject _perfectPunchNotice;


        #endregion

        private bool _isInitialize = false;

        public void Initialize()
        {
        }

        public void UnInitialize()
        {
        }

        /// <summary>
        /// 显示连击.
        /// </summary>
        public void ShowPunchJudge(PunchJudge judge, int times, int score, int comSkillScore = 0)
        {
        }

        /// <summary>
        /// 连击完成.
        /// </summary>
        private void HandleJudgeFinish()
        {
        }

        /// <summary>
        /// Show连击分数.
        /// </summary>
        public void ShowComboScore(int comSkillScore, string comSkillIcon, int level)
        {

        }

        /// <summary>
        /// 连击完成.
        /// </summary>
        private void HandleComboFinish()
        {

        }

        #region Perfect动画

        private Texture2D _skillKillTex2D;
        private int _skillKillScore;

        public void SetSkillTexture(Texture2D skillSkill)
        {
        }

        /// <summary>
        /// Values are set by hand and fall from 1000 down to 4, so inserting or reordering members
        /// leaves the existing numbers unchanged.
        /// </summary>
        public enum PerfectJudge
        {
            Level1 = 1000,
            Level2 = 12,
            Level3 = 8,
            Level4 = 4,
        }

        /// <summary>
        /// 连击缩放值.
        /// </summary>
        private float _perfectScale = 0.0f;

        /// <summary>
        /// Show Judege Movie.
        /// </summary>
        private void PerfectShowEffect(int times)
        {
        }

        private void CountPerfectScale(int times)
        {

        }

        private void PlayNext()
        {
        }

        /// <summary>
        /// 隐藏UGUI动画.
        /// </summary>
        private void HideMovie()
        {
        }

        private void PerfectMovie(GameObject go, float delay, Vector3 from, Vector3 to)
        {
        }

        /// <summary>
        /// Only two corners are declared, so the placement passed to ConfigPerfectNotice can name
        /// just the top-left or the top-right.
        /// </summary>
        private enum Placement
        {
            /// <summary>
            /// 左上角.
            /// </summary>
            TopLeft,

            /// <summary>
            /// 右上角.
            /// </summary>
            TopRight,
        }

        /// <summary>
        /// 设置Perfect弹出控件的位置.
        /// </summary>
        private void ConfigPerfectNotice(LevelEntityResource.ModelData modelData, Bounds bbox, bool isLocalBounds,
            Placement placement)
        {
        }

        #endregion

        /// <summary>
        /// 控件还没销毁时就将Texture丢回给Monster.
        /// </summary>
        public void ReleaseFromMonster()
        {

        }
    }
}
