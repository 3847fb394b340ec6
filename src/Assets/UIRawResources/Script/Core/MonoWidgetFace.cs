/*
 * Base component for UI widgets that pairs show/hide with a keyed redraw scheme. SetVisible stores
 * the flag and calls the overridable OnVisibleChange, which by default switches the GameObject on
 * or off. Invalidate marks a key in invalidHash as dirty, and ValidateNow calls Draw once for each
 * dirty key before clearing it. invalidHash is never created here, so both do nothing until a
 * subclass fills it with its keys.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.UIRawResources.Script.Core
{
    public class MonoWidgetFace : MonoBehaviour
    {
        public delegate void OnVisibleChanged(MonoWidgetFace face, bool isShow);



        public MonoWidgetFace.OnVisibleChanged VisibleChangedDeleg;
        protected bool _initialize;
        protected bool _isVisible;

        /// <summary>
        /// Only keys already present can be marked dirty; Invalidate ignores any other key.
        /// </summary>
        protected Dictionary<string, bool> invalidHash;

        /// <summary>
        /// After the first call sets the flag, later calls return at once; subclasses overriding
        /// this can rely on the same guard.
        /// </summary>
        public virtual void Initialize()
        {
            if (_initialize)
                return;

            _initialize = true;
        }

        public void SetVisible(bool isVisible)
        {
            _isVisible = isVisible;
            OnVisibleChange(_isVisible);
        }

        protected virtual void OnVisibleChange(bool isVisible)
        {
            gameObject.SetActive(isVisible);
        }


        protected virtual void Draw()
        {

        }

        public void ValidateNow()
        {
            if (invalidHash == null)
            {
                return;
            }
            // The keys are copied first because values are written inside the loop, and changing a
            // dictionary while enumerating its Keys makes the enumerator throw.
            var keys = new List<string>(invalidHash.Keys);
            foreach (var key in keys)
            {
                if (invalidHash[key])
                {
                    invalidHash[key] = false;
                    // Draw runs once per dirty key, so two dirty keys cause two redraws in one
                    // call.
                    Draw();
                }
            }
        }

        public void Invalidate(string invalidType)
        {
            if (invalidHash == null)
            {
                return;
            }
            if (invalidHash.ContainsKey(invalidType))
            {
                invalidHash[invalidType] = true;
            }
        }

        public virtual void UnInitialize()
        {

        }

        /// <summary>
        /// 用于Active切换时的回调
        /// </summary>
        public void OnVisibleChangeFinish(bool isShow)
        {
            if(VisibleChangedDeleg != null)
            {
                VisibleChangedDeleg(this, isShow);
            }
        }
    }
}
