/*
 * MonoBehaviour with Unity's Start, OnTriggerEnter and Update messages, all with empty bodies. It
 * also holds lists and flags for child transforms, approach delays, and beat-back velocity and
 * rotation; _initializedTime starts at -1.
 */
using System.Collections.Generic;
using UnityEngine;

public class KillingViolentEditorTools : MonoBehaviour
{
    private List<Transform> _childList = null;
    private AlicePlayerController _playerController = null;
    private float _initializedTime = -1;
    private List<float> _delayApproachList;

    private bool _isBeatBack = false;
    private List<float> _beatBackVelocityList;
    private List<float> _beatBackRotateList;

    // Use this for initialization
	private void Start ()
    {

	}

    private void OnTriggerEnter(Collider other)
    {
    }

    private void Update()
    {
    }
}
