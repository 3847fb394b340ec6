/*
 * Holds what a skill description dialog needs: the dialog prefab path, the root and parent
 * transforms the detail panel is shown under, the last skill id and role group shown, an opened
 * flag, and a dictionary from an int key to a SkillDescInfo.
 */
using System.Collections.Generic;
using Assets.Scripts.Logical.Player;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.RoleInfo
{
    public class SkillInfoPanel
    {
        /// <summary>
        /// Asset path of the dialog prefab, shared by every instance as a constant.
        /// </summary>
        private const string SkillResourceRootPanel = "DynamicPrefabs/UI/Component/SkillDescription/SkillDescDialog";

        private Transform _skillDescPanelRoot;
        private GameObject _skillDescDetailPanelRoot;
        //多个SkillInfo共用ShowSkillDescDetailPanelRootCon,但是会各自从
        //Container这里拿到ShowSkillDescDetailPanelRoot来展示
        private Transform _detialPanelParent;
        private int _lastSkillId;
        private int _lastRoleGroup;

        private bool _panelOpened;

        private Dictionary<int, SkillDescInfo> SkillDescPanelResources;

        /// <summary>
        /// Value type of SkillDescPanelResources, pairing a role id with a prefab path string.
        /// </summary>
        struct SkillDescInfo
        {
            public int RoleId;
            public string SkillDescPerfab;
        }

        public SkillInfoPanel()
        {
        }

        public void OpenSkillDescDialog(int skillId)
        {
        }

        public void Initialize()
        {

        }

        public void UnInitialize()
        {

        }

        private void OnSkillDescPanelClosed(GameObject go)
        {

        }

    }
}
