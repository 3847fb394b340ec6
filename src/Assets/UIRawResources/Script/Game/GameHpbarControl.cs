/*
 * A plain class holding the HUD's heart and energy display: TopLeftRoot, DynamicPanel and an
 * AdvancedBloodBar are public, and private fields keep the heart sprite, an IgnoreTimeAnimation
 * array, effect objects and a Camera. UpdateEnergyValue takes two value-and-maximum pairs, and the
 * ShowNpEffectPos and ShowGetNpEffectPos methods take a Vector3 screen position.
 */
using UnityEngine;

namespace Assets.UIRawResources.Script.Game
{
	public class GameHpbarControl
	{
		public Transform TopLeftRoot;
		public Transform DynamicPanel;
		public AdvancedBloodBar BloodBar;

		//自身的容器
		private Transform _heartBgSprite;
		private GameObject _heart;
		//图片动画容器
		private IgnoreTimeAnimation[] _anims;
		//气的特效
		private GameObject _npEffectObject;
		private GameObject _npHeartEffect;

		//摄像机
		private Camera _camera;

		//状态
		private GameObject _getNpEffectObject;

		private bool _isEnergyInit;

		public void Initialize()
		{

		}


		public void UnInitialize()
		{

		}

		public void SetVisible(bool visible)
		{

		}

		public void UpdateEnergyValue(float vit, float maxVit, float specialVit, float maxSpecialVit)
		{

		}

		public void HideNpEffect()
		{
			
		}

		public void ShowNpHeartEffectPos()
		{
	
		}

		public void ShowNpEffectPos(Vector3 screenPos)
		{
		
		}

		public void ShowGetHpEffect()
		{

		}

		public void ShowGetNpEffectPos(Vector3 screenPos)
		{
			
		}

	}
}
