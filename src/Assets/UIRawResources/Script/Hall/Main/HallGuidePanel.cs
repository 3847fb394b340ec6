/*
 * Declares an empty hall guide panel class with no fields or methods.
 */
using System.Security.Policy;
using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.UIRawResources.Script.Hall.Main
{
    public class HallGuidePanel
    {
        
    }
}
