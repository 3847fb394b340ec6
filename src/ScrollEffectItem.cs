/*
 * Marks a child for ScrollEffect to lay out and stores the int passed to SetUserData.
 */
using UnityEngine;

public class ScrollEffectItem : MonoBehaviour
{
    private int _userData = 0;

    public void SetUserData(int userData)
    {
        _userData = userData;
    }
}
