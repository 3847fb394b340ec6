/*
 * Keeps QTE settlement state: an integer running score, a parent GameObject, a list of private
 * settlement configurations and a flag about an entity set. Lifecycle hooks cover initialize,
 * uninitialize, scene load and entering or leaving the level state. Per-step settlement takes a
 * judge type with an integer score, and a separate call marks the end of the QTE.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode.PlayModeQTE.QTESettle
{
    public class QTESettle
    {
        /// <summary>
        /// Each entry pairs integer Min and Max with an unsigned Money amount and a judge type.
        /// </summary>
        private class SettleConfig
        {
            public int Min;
            public int Max;
            public uint Money;
            public RESINFO.QTEJudgeType JudgeType;
        }

        private int _curSettleScore;

        private GameObject _collectParent;

        private List<SettleConfig> _configMap;

        private bool _hasCreateEntitySet;

        public void Initialize()
        {
        }

        public void Uninitialize()
        {
        }

        public void OnSceneLoadComplete()
        {
        }

        public void OnEnterLevelState()
        {
        }

        public void OnLeaveLevelState()
        {
        }

        private void HandlePlaceEntity(LevelEntityAuxData.LevelEntityAuxNodeData auxnode)
        {
        }

        public void OnStepSettle(RESINFO.QTEJudgeType judgeType, int score)
        {
        }

        public void OnQTEEndSettle()
        {
        }
    }
}
