using UnityEngine;

public static class UtilityMethod
{
    /// <summary>
    /// Hangs the object under the player of the run, so it moves with the player.
    /// </summary>
    public static void MoveToMainPlayer(GameObject go, bool worldPositionStays)
    {
        go.transform.SetParent(AlicePlayerController.mInstance.transform, worldPositionStays);
    }
}
