using UnityEngine;

/// <summary>
/// What a state transition hands to its callbacks: a number and a position.
/// </summary>
public class UsrTransitionData
{
    public int Value;
    public Vector3 Position;

    public UsrTransitionData(int value, Vector3 position)
    {
        Value = value;
        Position = position;
    }
}
