/*
 * Base class for UI faces: public Initialize, SetVisible and UnInitialize entry points sit beside
 * protected virtual OnInitialize, OnVisibleChange, OnUnInitialize and Draw hooks for subclasses.
 * Subclasses share the _initialize and _isVisible flags and invalidHash.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.UIRawResources.Script.Core
{
	public class UIWidgetFace
	{
        protected bool _initialize = false;

        protected bool _isVisible;
		/// <summary>
		/// A Dictionary holds one bool per distinct string key; Invalidate takes its invalidType as
		/// a string of the same key type.
		/// </summary>
		protected Dictionary<string,bool> invalidHash = new Dictionary<string, bool>();

		public delegate void OnVisibleChanged(UIWidgetFace face, bool isShow);
        public OnVisibleChanged VisibleChangedDeleg;

        public void Initialize(UnityEngine.Transform parent)
		{

		}

        protected virtual void OnInitialize(UnityEngine.Transform root)
        {

        }

		public void SetVisible(bool isVisible)
		{

		}

		protected virtual void OnVisibleChange(bool isVisible)
		{

		}

		protected virtual void Draw()
		{
		
		}
		
		public void InitData()
		{

		}
		
		public void Invalidate(string invalidType)
		{

		}

		public void UnInitialize()
		{
		
		}

		protected virtual void OnUnInitialize()
		{
		
		}
		
		public void OnVisibleChangeFinish(bool isShow)
		{

		}

	}
}
