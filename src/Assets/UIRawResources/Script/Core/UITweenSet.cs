/*
 * Static helpers for UI tweens on a passed object: zoom-in, beat, fade-out, fade-in and zoom
 * in-out. Most public starters have a private Handle...Finished method that takes the finishing
 * UITweener, and one static list is declared per tween kind.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Assets.UIRawResources.Script.Core
{
	public class UITweenSet
	{
		/// <summary>
		/// Being static, these lists are shared by every caller, and they hold null until assigned
		/// because none has an initializer; _zoomInOutList holds GameObjects to match the
		/// GameObject parameter of ZoomInOut.
		/// </summary>
		private static List<Transform> _zoomInList;
		private static List<Transform> _beatList;
		private static List<Transform> _fadeOutList;
		private static List<Transform> _fadeInList;
		private static List<GameObject> _zoomInOutList;


		public static void Initialize()
		{

		}

		public static void ZoomIn(Transform zoomObj, float time,bool needAlpha=true)
		{
		
		}

		private static void HandleZoomInFinished(UITweener tween)
		{
		
		}

		private static void HandleZoomInAlphaFinish(UITweener tween)
		{

		}

		public static void BeatIn(Transform beatObj, Vector3 from, Vector3 to, UITweener.OnFinished callFinished = null)
		{

		}

		private static void HandleBeatFinished(UITweener tween)
		{

		}

		public static void FadeOut(Transform fadeObj)
		{

		}

		private static void HandleFadeOutFinished(UITweener tween)
		{

		}

		public static void FadeIn(Transform fadeObj)
		{

		}

		private static void HandleFadeInFinished(UITweener tween)
		{
	
		}

		public static void ZoomInOut(GameObject inOutObj, float during, Vector3 from, Vector3 to)
		{

		}

		private static void HandleZoomInOutFinished(UITweener tween)
		{

		}

		public static void ZoomInOutAlphaReversal(GameObject inOutObj, float during, Vector3 from, Vector3 to)
		{

		}

	}

}
