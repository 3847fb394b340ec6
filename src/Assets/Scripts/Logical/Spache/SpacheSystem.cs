using System.Collections.Generic;
using Assets.Scripts.Common;

namespace Assets.Scripts.Logical.Spache
{
    public enum ESpaceType
    {
        Hall,
    }

    public enum AttachPropertyEnum
    {
        uiComponent,
    }

    /// <summary>
    /// The player's own scene, cut into slices by space (the hall is one).
    /// </summary>
    public class SpacheSystem : Singleton<SpacheSystem>
    {
        public readonly SpaceScene SelfScene = new SpaceScene();
    }

    public class SpaceScene
    {
        private readonly Dictionary<ESpaceType, SceneSlice> _slices = new Dictionary<ESpaceType, SceneSlice>();

        /// <summary>
        /// Null while the space has no slice.
        /// </summary>
        public SceneSlice GetSlice(ESpaceType type)
        {
            SceneSlice slice;
            _slices.TryGetValue(type, out slice);
            return slice;
        }
    }

    /// <summary>
    /// One space of the scene with the components attached to it.
    /// </summary>
    public class SceneSlice
    {
        private readonly Dictionary<AttachPropertyEnum, object> _components = new Dictionary<AttachPropertyEnum, object>();

        public object GetComponent(AttachPropertyEnum property)
        {
            object component;
            _components.TryGetValue(property, out component);
            return component;
        }
    }
}
