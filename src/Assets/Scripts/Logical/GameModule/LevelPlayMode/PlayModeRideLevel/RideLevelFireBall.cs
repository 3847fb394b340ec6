/*
 * Fire-ball skill implementing IRideLevelSkill. Its collaborators and limits arrive through
 * write-only properties: the player controller, the dragon Animation, the fire start Transform,
 * the skill generator, upper and lower bounds and a ground line. It also privately keeps a prefab
 * object and a bomb object with a float duration. StartFire and StopFire are the skill's fire
 * controls, alongside Initialize and UnInitialize.
 */
using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode.PlayModeRideLevel
{
    /// <summary>
    /// 龙火禆
    /// </summary>
    public class RideLevelFireBall : IRideLevelSkill
    {
	    private Object _fireBallPrefab;
	    private AlicePlayerController _alicePlayerController;
	    private Animation _dragonAnimation;
	    private Transform _fireStartTrans;

	    private RideLevelSkillGenerator _skillGenerator;
	    private float _upBound;
	    private float _bottomBound;

	    private float _groundLine;

	    private Object _fireBallBomb;
	    /// <summary>
	    /// FireBallFlyBehaviour has public FireBallBomb and FireBallBombLastTime fields of these
	    /// same types, Object and float.
	    /// </summary>
	    private float _fireBallBombLastTime;

	    /// <summary>
	    /// Every property here has only a setter, so outside code can assign these values but never
	    /// read them back through the class.
	    /// </summary>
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
