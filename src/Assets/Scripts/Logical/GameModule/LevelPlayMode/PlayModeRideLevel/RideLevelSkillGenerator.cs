/*
 * Ride-level skill controller built around a finite state machine typed by SkillState and
 * SkillStateTransition. The states are Init, FireBall and FireWall. The transitions go from Init
 * to FireBall, from FireBall to FireWall and back, and from any state to Init. It holds fire-ball
 * and fire-wall IRideLevelSkill instances, the current skill, a public energy value, a fire-ball
 * cooldown flag, the monster generator and an energy UISlider. Private callbacks for the machine
 * are grouped in the FSMCallBacks region.
 */
using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode.PlayModeRideLevel
{
    public class RideLevelSkillGenerator
    {
	    /// <summary>
	    /// readonly, so the machine can only be assigned in a constructor or field initializer; its
	    /// two type parameters fix the state and transition sets declared at the bottom.
	    /// </summary>
	    private readonly FiniteStateMachine<SkillState, SkillStateTransition> _finiteStateMachine;
	    /// <summary>
	    /// Public field with no property around it, so any caller can read or overwrite the energy
	    /// directly.
	    /// </summary>
	    public float CurEnergy;
	    private IRideLevelSkill _curSkill;
	    private IRideLevelSkill _fireBall;
	    private bool _fireBallCding;
	    private IRideLevelSkill _fireWall;
	    private RideLevelMonsterGenerator _monsterGenerator;
	    private UISlider _skillEnergy;

	    public RideLevelMonsterGenerator MonsterGenerator
	    {
		    set { _monsterGenerator = value; }
	    }

	    public AlicePlayerController AlicePlayerController
	    {
		    set { }
	    }

	    public GameObject DragonObject
	    {
		    set
		    {
		    }
	    }

	    public float UpBound
	    {
		    set { }
	    }

	    public float BottomBound
	    {
		    set { }
	    }

	    public float GroundLine
	    {
		    set { }
	    }

	    public UISlider SkillEnergy
	    {
		    set { _skillEnergy = value; }
	    }

	    public void Initialize()
	    {
			
	    }

	    public void UnInitialize()
	    {
			
	    }

	    public void Start()
	    {
			
	    }

	    public void Stop()
	    {
			
	    }

	    public void ForceFirewall()
	    {
			
	    }

	    public void Update()
	    {
			
	    }

	    protected void FireBallCdTiming()
	    {
			
	    }

	    public void OnUiPunchPressed(bool pressed)
	    {
			
	    }

		#region FSMCallBacks

		private void FireballActive(object usrData)
	    {

	    }

	    private void FirewallActive(object usrData)
	    {

	    }

	    private void FireWallConsuming(object usrData)
	    {
		    
	    }

	    private void AnySkill2Init(object usrData)
	    {
			
	    }

	    private void OnMonsterKilled()
	    {
			
	    }

		#endregion

		/// <summary>
		/// Int-backed; SkillStateCount is 3, equal to the number of real states before it (Init,
		/// FireBall, FireWall), so it marks the end of the range 0 to 2.
		/// </summary>
		private enum SkillState : int
	    {
		    Init = 0,
		    FireBall = 1,
		    FireWall = 2,
		    SkillStateCount = 3,
	    }


	    /// <summary>
	    /// Public even though SkillState is private; Any2Init returns to Init from whichever state
	    /// is current.
	    /// </summary>
	    public enum SkillStateTransition : int
	    {
		    Init2FireBall = 0,
		    FireBall2FireWall = 1,
		    FireWall2FireBall = 2,
		    Any2Init = 3,
	    }
    }
}
