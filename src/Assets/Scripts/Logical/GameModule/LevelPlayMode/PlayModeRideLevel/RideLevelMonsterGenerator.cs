/*
 * Monster generator for the ride level. It keeps a player Transform, a generator line and left and
 * right offsets, which Start receives as its four arguments. It also holds a readonly array of
 * unsigned monster ids and a blood-bar handle. Start, Stop, Pause, Resume and Update form its
 * lifecycle, and a public delegate field reports skill hits to whichever handler is attached.
 */
using Assets.Scripts.Common;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.Scripts.Logical.GameModule.LevelPlayMode.PlayModeRideLevel
{
    public class RideLevelMonsterGenerator
    {
	    public delegate void OnRideSkillMonsterHitted();

	    /// <summary>
	    /// Public delegate field, so callers can assign or combine handlers with +=, and invoking
	    /// it while no handler is attached throws NullReferenceException.
	    /// </summary>
	    public OnRideSkillMonsterHitted OnRideSkillMonsterHittedDeleg;

	    private float _generatorLine;
	    private float _leftOffset;
	    /// <summary>
	    /// readonly fixes the array reference after construction, but its elements can still be
	    /// written.
	    /// </summary>
	    private readonly uint[] _monsterIds;
	    private const float FastMonsterSpeedAdd = 6f;
	    private const float SlowMonsterSpeedMinus = 4f;
	    private Transform _playerTransform;
	    private float _rightOffset;

	    private uint _monsterBloodBarHandle;


	    public void Initialize()
	    {
			
	    }

	    public void UnInitialize()
	    {
			
	    }

	    public void Start(Transform player, float generatorLine, float leftOffset, float rightOffset)
	    {
			
	    }

	    public void Stop()
	    {
			
	    }

	    public void Pause()
	    {
			
	    }

	    public void Resume()
	    {
			
	    }

	    public void Update()
	    {
			
	    }


	    private void GeneratMonster()
	    {
			
	    }

	    public void OnEscapMonsterHitted()
	    {
			
	    }
    }
}
