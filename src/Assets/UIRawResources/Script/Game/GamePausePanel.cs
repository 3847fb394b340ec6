/*
 * A plain class for the in-game pause panel, built with a parent transform and a tutorial flag. It
 * exposes one public delegate field per button action: continue, restart, return to hall, skip
 * tutorial and continue tutorial.
 */
using UnityEngine;
using Assets.UIRawResources.Script.Core;
using Assets.UIRawResources.Script;

namespace Assets.UIRawResources.Script.Game
{
	public class GamePausePanel
	{

		/// <summary>
		/// All five delegate types take no arguments, so a subscriber learns which action fired
		/// only from which field it was assigned to.
		/// </summary>
		public delegate void OnContinueClick();
		public delegate void OnRestartClick();
		public delegate void OnReturnToHallClick();
		public delegate void OnSkipTutorial();
		public delegate void OnContinueTutorial();

		public OnRestartClick RestartDeleg;
		public OnContinueClick ContinueDeleg;
		public OnReturnToHallClick ReturnToHallDeleg;
		public OnSkipTutorial SkipTutorialDeleg;
		public OnContinueTutorial ContinueTutorialDeleg;

		//暂停面板
		private GameObject _continueButton;
		private UIButtonWidget _returnToHallButton;
		private UIButtonWidget _restartButton;
		private GameObject _skipTutorial;
		private GameObject _continueTutorial;
        private Transform _bgShadow;
        private Transform _background;
        private Transform _titleTop;
        private Transform _titleBottom;
        private Transform _pausePanel;

		private bool _tutorial;

		//UI容器
		private Transform _parentRoot;

        //UI实体
		private GameObject _panelGameObject;

        private bool _isInitliaze;

		public GamePausePanel(Transform parentRoot,bool tutorial)
		{
		
		}

		private void Initialize()
		{

		}

		public void UnInitialize()
		{

		}

		public void SetVisible(bool isVisible)
		{

		}

		/// <summary>
		/// Every click handler takes the clicked GameObject; _continueButton is kept as a
		/// GameObject while the return and restart buttons use UIButtonWidget.
		/// </summary>
		private void HandleContinueButtonClicked(GameObject go)
		{

		}

		private void HandleReturnToHallButtonClicked(GameObject go)
		{
		
		}

		private void HandleRestartButtonClicked(GameObject go)
		{

		}

		private void HandleCompleteTutorialButtonClick(GameObject go)
		{
		}

		private void HandleContinueTutorial(GameObject go)
		{

		}
	}
}
