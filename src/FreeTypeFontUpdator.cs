/*
 * Singleton component whose Initialize and Uninitialize have empty bodies.
 */
using Assets.Scripts.Common;
using UnityEngine;

public class FreeTypeFontUpdator : MonoSingleton<FreeTypeFontUpdator>
{
    public void Initialize()
    {

    }

    public void Uninitialize()
    {

    }
}
