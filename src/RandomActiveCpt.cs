/*
 * Component with an ActiveCount setting and a WeightRandom of ints; it exposes RandomActive
 * publicly alongside Unity's Start, OnEnable and Update hooks.
 */
using Assets.Scripts.Common;
using UnityEngine;

public class RandomActiveCpt : MonoBehaviour
{
    public int ActiveCount;

    private WeightRandom<int> _random;

    private void Start()
    {
    }

    private void OnEnable()
    {
    }

    public void RandomActive()
    {
    }

    private void Update()
    {
        
    }
}
