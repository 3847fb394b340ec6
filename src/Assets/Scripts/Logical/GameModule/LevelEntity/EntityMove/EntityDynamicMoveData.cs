/*
 * A singleton that holds the animation curve for entities' dynamic movement, with Save, Load and
 * UnLoad and a helper that writes a curve through a BinaryWriter.
 */
using Assets.Scripts.Common;
using System.IO;
using System.IO.Compression;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelEntity.EntityMove
{
    public class EntityDynamicMoveData : Singleton<EntityDynamicMoveData>
    {
        public AnimationCurve ZCurve;       //动态运动的曲线        

        /// <summary>
        /// Starts false, and UnLoad sets it back to false.
        /// </summary>
        bool _loaded;

        public void Save()
        {
        }

        public void Load()
        {           
        }

        public void UnLoad()
        {
            _loaded = false;
        }
        /// <summary>
        /// 文件存储写入
        /// </summary>
        void WriteAnimationCurve(BinaryWriter writer, AnimationCurve curve)
        {
        }
    }
}
