/*
 * Keeps entity swap rules grouped by priority. Each ChangeEntityData names a source and a target
 * resource id plus an array of source positions and an int index into it. _changeEntityDatas holds
 * one list of these records per array slot. Records come in through AddChangeEntityData with a
 * priority, and the class derives from Singleton<LevelEntityChangeData>.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.Level
{
    public class LevelEntityChangeData : Singleton<LevelEntityChangeData>
    {
        /// <summary>
        /// Members take the implicit values High = 0, Normal = 1 and Count = 2, so Count equals the
        /// number of real priorities and can size an array indexed by a priority's int value.
        /// </summary>
        public enum ChangeEntityPriority
        {
            //高优先级
            High,

            //普通优先级，符合条件都会执行
            Normal,

            Count
        }

        /// <summary>
        /// A class, not a struct, so a list holds references, and a change to a record found in a
        /// list is seen by every holder of that record.
        /// </summary>
        public class ChangeEntityData
        {
            public uint SourceResID;
            public uint TargetResID;
            public float[] SourcePositions;
            public int SourcePositionsIndex;
        }

        private List<ChangeEntityData>[] _changeEntityDatas;

        public LevelEntityChangeData()
        {
        }

        //停止游戏时
        //场景场景时调用
        public void Uninitialize()
        {
        }

        public void AddChangeEntityData(ChangeEntityPriority priority, ChangeEntityData data)
        {
        }
    }
}
