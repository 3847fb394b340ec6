/*
 * A Unity component that keeps transform references for a bar's background, basic, extra,
 * hurt-mask and effect layers, plus float fields for the basic and extra maximums and for current
 * raw and scaled values. Intialize takes both maximums, RaiseMaxHp a new basic maximum and
 * UpdateValue a change amount, while Unity calls Update each frame.
 */
using UnityEngine;
using Assets.Scripts.GameSystem;

public class AdvancedBloodBar : MonoBehaviour
{
	private const float BacGroundOffset = 65.0f;
	private const float BasicBloodSection = 200.0f;

	public Transform BackGroud;
	public Transform BasicBlood;
	public Transform ExtraBlood;
	public Transform HurtMask;
	public Transform FrieEffect;

	private float _maxBasicBlood;
	private float _maxExtraBlood;
	private float _curBloodValue;
	private float _curRealBloodValue;
	private float _curScaledBloodValue;
	private float _curScaledRealBloodValue;

	private bool _hurt;
	private bool _bBloodBarLocked;

	public bool BloodBarLocked
	{
		set { }
	}

	public void RaiseMaxHp(float maxBasicBlood)
	{

	}

	public void Intialize(float maxBasicBlood, float maxExtraBlood)
	{

	}

	protected void Update()
	{
		
	}

	public void UpdateValue(float changeToBlood)
	{

	}

	private void ValueUpdate(float value)
	{
	
	}
}
