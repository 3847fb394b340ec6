using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.Scripts.GameLogic
{
    /// <summary>
    /// Flies a model from one point to another with a tween of the given kind.
    /// </summary>
    public static class TweenUtils
    {
        public enum ModelType
        {
            Cartoon,
        }

        /// <summary>
        /// A new copy of the model's prefab at the start, set to move to the end in duration seconds
        /// once played.
        /// </summary>
        public static T TweenTrans<T>(ModelType modelType, Vector3 from, Vector3 to, float duration) where T : TweenPosition
        {
            GameObject go = (GameObject)Object.Instantiate(GameObjectPool.Instance.Require("Effect/Tween/" + modelType));
            go.transform.position = from;
            T tween = go.AddComponent<T>();
            tween.from = from;
            tween.to = to;
            tween.duration = duration;
            tween.enabled = false;
            return tween;
        }
    }

    /// <summary>
    /// The tween of a heart flying from the hearts bar to where it is spent.
    /// </summary>
    public class SendHeartTween : TweenPosition
    {
    }
}
