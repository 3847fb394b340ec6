/*
 * State component for the inside of the ride level, implementing IState's initialize,
 * uninitialize, enter, leave, override and resume callbacks. It keeps a fire-wall environment
 * object, monster and skill generators, and a speed-line object. The RideLevel property has a
 * public setter and a private getter, so other classes can assign it but only this class reads it.
 */
using UnityEngine;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.PlayModeRideLevel;
using Assets.Scripts.Logical.GameModule.LevelScene;

public class InRideLevel : MonoBehaviour, IState
{
	private GameObject _fireWallEnviourment;
	private RideLevelMonsterGenerator _monsterGenerator;
	private RideLevelSkillGenerator _skillGenerator;
	private GameObject _speedLine;
	public RideLevel RideLevel { private get; set; }

	public void InitializeState()
	{
	}

	public void UninitializeState()
	{
	}

	public void OnStateEnter(object usrData)
	{
	}

	public void OnStateLeave()
	{
	}

	public void OnStateOverride()
	{
	}

	public void OnStateResume()
	{
	}

	private void LinkCarrierAndRole()
	{
	}

	private void UnLinkCarrierAndRole()
	{
	}

	private void OnUiJumpPressedInRideLevel(bool state)
	{
	}

	protected void Update()
	{
	}
}
