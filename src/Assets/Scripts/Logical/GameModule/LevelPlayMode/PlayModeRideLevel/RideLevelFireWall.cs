/*
 * Fire-wall skill implementing IRideLevelSkill. It takes the same write-only inputs as the
 * fire-ball skill: the player controller, dragon Animation, fire start Transform, skill generator,
 * bounds and ground line. It also keeps a fire-wall GameObject and its FireWallBehaviour
 * component.
 */
using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode.PlayModeRideLevel
{
    public class RideLevelFireWall : IRideLevelSkill
    {
	    private AlicePlayerController _alicePlayerController;
	    private Animation _dragonAnimation;
	    private Transform _fireStartTrans;

	    private RideLevelSkillGenerator _skillGenerator;

	    private float _upBound;
	    private float _bottomBound;

	    private float _groundLine;

	    private GameObject _fireWall;
		/// <summary>
		/// FireWallBehaviour exposes public GroundLine and StartTrans fields, of the same types as
		/// _groundLine and _fireStartTrans here.
		/// </summary>
		private FireWallBehaviour _fireWallBehaviour;

	    public AlicePlayerController AlicePlayerController
	    {
		    set { _alicePlayerController = value; }
	    }

	    public Animation DragonAnimation
	    {
		    set { _dragonAnimation = value; }
	    }

	    public Transform FireStartTrans
	    {
		    set { _fireStartTrans = value; }
	    }

	    public float GroundLine
	    {
		    set { _groundLine = value; }
	    }

	    public RideLevelSkillGenerator SkillGenerator
	    {
		    set { _skillGenerator = value; }
	    }

	    public float UpBound
	    {
		    set { _upBound = value; }
	    }

	    public float BottomBound
	    {
		    set { _bottomBound = value; }
	    }

	    public void Initialize()
	    {
			
	    }

	    public void UnInitialize()
	    {
			
	    }

	    public void StartFire()
	    {
			
	    }

	    public void StopFire()
	    {
			
	    }
    }
}
