// Stand-in for UnityEngine's built-in components (rendering, physics, animation, audio, particles): they
// keep the state set on them and simulate nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        Material _material;

        public Material material
        {
            get { return _material ?? (_material = new Material()); }
            set { _material = value; }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class MeshFilter : Component
    {
        public Mesh mesh;
    }

    public class Camera : Behaviour
    {
        public RenderTexture targetTexture;
        public Rect rect = new Rect(0f, 0f, 1f, 1f);
        public float depth;

        public Rect pixelRect
        {
            get { return new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height); }
        }

        /// <summary>
        /// Empty here, unlike Unity, which renders the camera's view at once.
        /// </summary>
        public void Render()
        {
        }
    }

    public class Projector : Behaviour
    {
        public Material material;
    }

    public class Collider : Component
    {
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
    }

    public class CapsuleCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;
        public float height = 2f;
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
        // Unity's built-in layers; the project's own layers take the user slots from 8 in the order
        // they are first asked for, as if the project settings listed them so.
        static readonly List<string> _layers = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" };

        public int value;

        public static int NameToLayer(string layerName)
        {
            int layer = _layers.IndexOf(layerName);
            if (layer < 0 && _layers.Count < 32)
            {
                layer = _layers.Count;
                _layers.Add(layerName);
            }
            return layer;
        }
    }

    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> _states = new Dictionary<string, AnimationState>();
        AnimationClip _clip;
        AnimationState _playing;

        public WrapMode wrapMode;

        public AnimationClip clip
        {
            get { return _clip; }
            set
            {
                _clip = value;
                if (value != null && this[value.name] == null)
                    _states[value.name] = new AnimationState { _clip = value };
            }
        }

        public AnimationState this[string name]
        {
            get
            {
                AnimationState state;
                return _states.TryGetValue(name, out state) ? state : null;
            }
        }

        public AnimationClip GetClip(string name)
        {
            AnimationState state = this[name];
            return state == null ? null : state._clip;
        }

        public bool Play(string animation)
        {
            AnimationState state = this[animation];
            if (state == null)
                return false;
            // Play only records the state, and its time never advances, unlike Unity, where a
            // playing state's time moves on each frame.
            _playing = state;
            return true;
        }

        public void Stop()
        {
            _playing = null;
            foreach (AnimationState state in _states.Values)
                state.time = 0f;
        }

        public void Sample()
        {
        }
    }

    public enum PlayMode
    {
        StopSameLayer,
        StopAll
    }

    public class AnimationState
    {
        internal AnimationClip _clip;

        public float time;
        public float speed = 1f;

        public float length
        {
            get { return _clip.length; }
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            // isPlaying stays true until Stop is called, unlike Unity, where it turns false once a
            // non-looping clip ends.
            isPlaying = clip != null;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class ParticleSystem : Component
    {
        bool _playing;

        public bool enableEmission = true;

        public void Play()
        {
            _playing = true;
        }

        /// <summary>
        /// Empty here, unlike Unity, which fast-forwards the particle system by t seconds.
        /// </summary>
        public void Simulate(float t)
        {
        }
    }

    public enum ParticleSystemSimulationSpace
    {
        Local,
        World
    }

    public enum ParticleSystemEmitterVelocityMode
    {
    }

    public enum ParticleSystemCullingMode
    {
    }
}
