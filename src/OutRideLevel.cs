/*
 * State component for the outside of the ride level, implementing IState's six callbacks. It holds
 * a prefab object and a RideLevel that outsiders can set but not read. OnRetainRideLevelItem takes
 * nothing and returns void, matching RideLevel's OnRetainRideLevelItem delegate.
 */
using UnityEngine;
using Assets.Scripts.Common;
using Assets.Scripts.Logical.GameModule.LevelCamera;
using Assets.Scripts.Logical.GameModule.LevelPlayMode.PlayModeRideLevel;
using Assets.Scripts.Logical.GameModule.LevelPlayMode;

public class OutRideLevel : MonoBehaviour, IState
{
    private Object _enterRideLevelPrefab;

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

    private void OnRetainRideLevelItem()
    {
    }
}
