/*
 * Static helpers for level-scene data. Apply takes a Transform with position, rotation and scale
 * vectors by ref. The Deserialize overloads take a BinaryReader with a ref Vector3, Vector4 or
 * Color, or an out AnimationCurve or BezierCurvePathRoot.NodeData array.
 */
using System.IO;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelScene.Serialize
{
    /// <summary>
    /// 关卡场景辅助类
    /// </summary>
    public static class LevelSceneHelper
    {
        public static void Apply(Transform tf, ref Vector3 position, ref Vector3 rotate, ref Vector3 scale)
        {
        }

        /// <summary>
        /// The struct is passed by ref, so any write lands directly in the caller's variable
        /// instead of coming back as a return value.
        /// </summary>
        public static void Deserialize(BinaryReader reader, ref Vector3 v)
        {
        }

        public static void Deserialize(BinaryReader reader, ref Vector4 v)
        {
        }

        public static void Deserialize(BinaryReader reader, ref Color v)
        {
        }

        public static void Deserialize(BinaryReader reader, out AnimationCurve v)
        {
            // An out parameter must be assigned before returning, and here it is set to null, so
            // callers receive null for the curve.
            v = null;
        }

        public static void Deserialize(BinaryReader reader, out BezierCurvePathRoot.NodeData[] nodes)
        {
            // Likewise assigns null, so callers receive a null array rather than an empty one.
            nodes = null;
        }
    }
}
