/*
 * Holds the player's common skill levels per ComSkillType as IntCrypto values, next to a
 * ComSkillInfoBin of skill config. It raises OnComSkillLevelUP with a skill's old and new level.
 * Skill data arrives as a CSDT_SKILL_LIST through Initialize or RefreshDataBySyncFromSvr. An
 * upgrade is requested with ReqUpgradeComSkill, and its outcome reaches OnUpgradeSkillResult
 * together with the server package and the client package that was sent.
 */
using System.Collections.Generic;
using Assets.Scripts.Common.Security.BaseDataTypes;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.NetWorkModule;
using Protocol;
using UnityEngine;

namespace Assets.Scripts.Logical.ComSkill
{
    public class ComSkillModule
    {
        /// <summary>
        /// Subscribers get the skill type and its level before and after.
        /// SkillLevelCondition.HandleEvent has exactly this signature, so it can be attached to the
        /// event.
        /// </summary>
        public delegate void DelegateComSkillLevelUP(ComSkillType type, int oldLevel, int newLevel);

        private ComSkillInfoBin _comSkillInfoBin=null;
        //CSDT_SKILL_LIST
        private readonly Dictionary<ComSkillType, IntCrypto> _comSkillInfo=null;
        //技能是否锁定的变量
        private bool _isNetworkLock = false;

        public event DelegateComSkillLevelUP OnComSkillLevelUP;

        protected virtual void OnOnComSkillLevelUP(ComSkillType type, int oldlevel, int newlevel)
        {
        }

        public void Initialize(CSDT_SKILL_LIST data)
        {
        }

        public void Uninitialize()
        {
        }

        /// <summary>
        /// 用于AssestsUpdater从服务器同步拷贝数据后手动刷新（不经由接收服务器同步数据包的方式）
        /// </summary>
        /// <param name="stSkillList"></param>
        public void RefreshDataBySyncFromSvr(CSDT_SKILL_LIST stSkillList)
        {
        }

        public void InitSkillLevelUp()
        {
        }

        public void OnPrepareGame()
        {
        }

        public void OnLevelStart()
        {
        }

        public void ReqUpgradeComSkill(ComSkillType type)
        {
        }

        public void OnUpgradeSkillResult(CSMsgResult result, CSSvrPkg msg, CSCltPkg sendMsg)
        {
        }

        private void DoUpradeSkill(ComSkillType type)
        {
        }
    }
}
