/*
 * Contract for a widget: Initialize receives its root Transform, paired with Uninitialize.
 */
using UnityEngine;

namespace Assets.UIRawResources.Script.Core
{
    public interface IWidgetImpl
    {
        void Initialize(Transform root);
        void Uninitialize();
    }
}
