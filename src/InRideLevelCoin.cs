/*
 * Coin component whose only hook is Unity's per-frame Update.
 */
using UnityEngine;

public class InRideLevelCoin : MonoBehaviour
{
    protected void Update()
    {
    }
}
