/*
 * A Unity component whose only member is the Start hook, run before its first frame.
 */
using UnityEngine;

public class GameLoadingTemp : MonoBehaviour
{
    void Start()
    {

    }
}
