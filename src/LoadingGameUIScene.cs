/*
 * A Unity component holding one UISprite and an int sprite index, with a changeSprite step and
 * Start and OnDestroy hooks.
 */
using Assets.UIRawResources.Script.Core;
using UnityEngine;

public class LoadingGameUIScene : MonoBehaviour
{
    private UISprite _sprite;

    private int _spriteIdx;

    // Use this for initialization
    void Start ()
    {

    }

    void changeSprite()
    {

    }

    void OnDestroy()
    {
       
    }
}
