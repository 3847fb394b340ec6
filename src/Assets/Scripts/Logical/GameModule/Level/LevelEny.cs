/*
 * Manages the small placed objects of a level. Create takes a LevelConfig, an endless-level flag
 * and a control distance, the same three values kept in _config, _endlessLevel and
 * _controlDistance. Section entity data and aux nodes sit in CircleBuffer fields, with two more
 * buffers for milestone-mode objects that are handled on their own, including those before the
 * final section. Two hooks reach outside: a single EntitySetReviseDelegate, set with
 * SetEntitySetReviseDelegate, and PlaceEntityDelegate handlers that are added and removed.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.Level
{
    public class LevelEny
    {
        /// <summary>
        /// A separate type from LevelEntityChangeData.ChangeEntityPriority despite having the same
        /// members, so a value of one cannot be passed as the other without a cast.
        /// </summary>
        public enum ChangeEntityPriority
        {
            //高优先级
            High,

            //普通优先级，符合条件都会执行
            Normal,

            Count
        }

        public class SectionEntityData
        {
            public string EntityName;
        }

        /// <summary>
        /// Receives the same List&lt;KeyValuePair&lt;string, int&gt;&gt; shape that PlaceEntitySet
        /// takes and returns a string.
        /// </summary>
        public delegate string EntitySetReviseDelegate(List<KeyValuePair<string, int>> entitySetData);

        /// <summary>
        /// Parameter type of both AddPlaceEntityDelegate and RemovePlaceEntityDelegate, handed one
        /// aux node.
        /// </summary>
        public delegate void PlaceEntityDelegate(LevelEntityAuxData.LevelEntityAuxNodeData auxNode);

        private LevelConfig _config;

        private EntitySetReviseDelegate _entitySetReviseDelegate;

        private PlaceEntityDelegate _placeEntityDelegate;

        private bool _endlessLevel;

        private float _controlDistance;

        private CircleBuffer<SectionEntityData> _entityData;
        private int _useDataIndex;

        //小物件的对象数组，数组长度为管理数据的作用大小
        private CircleBuffer<LevelEntityAuxData.LevelEntityAuxNodeData> _entityAuxNode;

        //里程碑模式下，存放需要独立处理的小物件的数组
        private CircleBuffer<LevelEntityAuxData.LevelEntityAuxNodeData> _separateEntityAuxNode;

        //里程碑模式下，存放在终点Section之前的独立小物件
        private CircleBuffer<LevelEntityAuxData.LevelEntityAuxNodeData> _beforeSeparateEntityAuxNode;

        private WeightRandom<int> _weightRandom;

        private bool _destroyEntity;

        public LevelEny()
        {
        }

        public void Create(LevelConfig config, bool endlessLevel, float controlDistance)
        {
        }

        public void Destroy()
        {
        }

        public void SetEntitySetReviseDelegate(EntitySetReviseDelegate d)
        {
        }

        public void AddPlaceEntityDelegate(PlaceEntityDelegate d)
        {
        }

        public void RemovePlaceEntityDelegate(PlaceEntityDelegate d)
        {
        }

        public void Pause(bool pause)
        {
        }

        public void Stop()
        {
        }

        public void ShowSection(int sectionIndex, Vector3 beginPosition)
        {
        }

        public void Update()
        {
        }

        private void PlaceEntitySet(List<KeyValuePair<string, int>> entitySetData, Vector3 position)
        {
        }

        private void PlaceEntity(LevelResourceManager.EntityData data, Vector3 benginPos)
        {
        }
    }
}
