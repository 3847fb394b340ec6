// Stand-in for UnityEngine's built-in components (rendering, physics, animation, audio, particles): they
// keep the state set on them and simulate nothing.
using System.Collections;

namespace UnityEngine
{
    public class Renderer : Component
    {
    }

    public class MeshRenderer : Renderer
    {
    }

    public class MeshFilter : Component
    {
    }

    public class Camera : Behaviour
    {
    }

    public class Projector : Behaviour
    {
    }

    public class Collider : Component
    {
    }

    public class BoxCollider : Collider
    {
    }

    public class CapsuleCollider : Collider
    {
    }

    public class Rigidbody : Component
    {
    }

    public struct ContactPoint
    {
    }

    public class Collision
    {
    }

    public struct LayerMask
    {
    }

    public class Animation : Behaviour
    {
    }

    public class AnimationState
    {
    }

    public class AudioSource : Behaviour
    {
    }

    public class ParticleSystem : Component
    {
    }

    public enum ParticleSystemSimulationSpace
    {
        Local,
        World
    }
}
