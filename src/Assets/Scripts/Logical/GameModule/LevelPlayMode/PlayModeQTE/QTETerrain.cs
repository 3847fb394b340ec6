/*
 * Tracks the terrain pieces of a QTE level in two lists, one for all pieces and one for those that
 * have fallen. Each piece records a start and end X coordinate, an Animation and a BoxCollider.
 * Initialize receives a QTELevelState. Two private handlers take a start break (x position and x
 * speed) or an end break, and a third starts a break from a player Transform. A private OnUpdate
 * works with the fall flag, current X, fall increment and falling transform, and SetRuning
 * switches a running flag.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelScene;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode.PlayModeQTE
{
    public class QTETerrain
    {
        /// <summary>
        /// Terrain的数据
        /// </summary>
        private class QTETerrainData
        {
            /// <summary>
            /// Terrain起始X坐标
            /// </summary>
            public float TerrainStartX;

            /// <summary>
            /// Terrain结束X坐标
            /// </summary>
            public float TerrainEndX;

            /// <summary>
            /// Terrain的动画
            /// </summary>
            public Animation AniCpt;

            /// <summary>
            /// Terrain上的碰撞盒
            /// </summary>
            public BoxCollider Collider;
        }

        /// <summary>
        /// QTELevelState declares OnTriggerTerrainStartBreak(float, float) and
        /// OnTriggerTerrainEndBreak(), which have the same signatures as HandleTerrainStartBreak
        /// and HandleTerrainEndBreak below.
        /// </summary>
        private QTELevelState _qteState;

        /// <summary>
        /// 所有的TerrainData
        /// </summary>
        private List<QTETerrainData> _terrains;

        /// <summary>
        /// 所有已经掉下去的TerrainData
        /// </summary>
        private List<QTETerrainData> _fallTerrains;

        /// <summary>
        /// 是否在坠落的过程中
        /// </summary>
        private bool _isTransFall;

        /// <summary>
        /// 下落的增量
        /// </summary>
        private float _xFallSpeed;

        /// <summary>
        /// 当前
        /// </summary>
        private float _curXPos;

        /// <summary>
        /// 玩家transform
        /// </summary>
        private Transform _fallTransform;

        private bool _runing;

        public void Initialize(QTELevelState qteState)
        {
        }

        public void Uninitialize()
        {
        }

        private void HandleTerrainStartBreak(float xPos, float xSpeed)
        {
        }

        private void HandleTerrainEndBreak()
        {
        }

        /// <summary>
        /// Starts from a Transform rather than from the x position and x speed pair that
        /// HandleTerrainStartBreak takes.
        /// </summary>
        private void HandleTerrainStartBreakByTrans(Transform playertransform)
        {
        }

        private void SetRuning(bool isRuning)
        {
        }

        /// <summary>
        /// Static, so one comparison field is shared by every QTETerrain instance; its type
        /// compares two QTETerrainData entries, as List.Sort accepts.
        /// </summary>
        private static Comparison<QTETerrainData> s_tmpSortCmp;

        private void OnUpdate()
        {
        }
    }
}
