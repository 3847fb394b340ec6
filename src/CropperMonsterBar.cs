/*
 * A Unity component whose public slider, card animation, countdown and progress labels and tray
 * and fill sprites are set in the Inspector, with private enter and exit shine objects.
 * SetCountDown takes a remaining and a total time, SetProgress a current and a maximum.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 进入怪物巢穴的滑动条
/// </summary>
public class CropperMonsterBar : MonoBehaviour 
{
	public GameObject EffectRoot;
	public UISlider Slider;
	public Animation CardTweenAni;
	public UILabel CountDownLabel;
	public UILabel ProgressLabel;
	public UISprite TraySprite;
	public UISprite SliderForSprite;

	private GameObject _enterShinning;
	private GameObject _exitShinning;
	private bool _isEnterCropperMonster;
	private Hashtable TweenOpt;


	public void Initialize()
	{

	}
	
	public void SetCountDown(float remindTime, float total)
	{

	}
	
	public void SetProgress (float curProgress,float maxProgress)
	{

	}

	private void ApplySliderValue(float value)
	{

	}
	
	public void PlayEnterCropperShinning()
	{

	}

	public void PlayExitCropperShinning()
	{
    
	}

	public void ShowCropperBar()
	{

	}

    public void SetCurState(bool isEnterCropperMonster)
    {

    }

	public void ChangeBackGround()
	{

	}
}
