// Stand-in for UnityEngine's asset types (textures, materials, meshes, clips, fonts): they keep what is
// set on them and draw or play nothing.
namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class RenderTexture : Texture
    {
    }

    public enum TextureFormat
    {
        ARGB32,
        RGB24,
        RGBA32
    }

    public class Material : Object
    {
    }

    public class Shader : Object
    {
    }

    public class Mesh : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class AnimationClip : Object
    {
    }

    public class Font : Object
    {
    }

    public class Sprite : Object
    {
    }

    public enum WrapMode
    {
        Once = 1,
        Loop = 2,
        PingPong = 4,
        Default = 0,
        ClampForever = 8,
        Clamp = 1
    }

    public enum FontStyle
    {
        Normal,
        Bold,
        Italic,
        BoldAndItalic
    }

    public class AnimationCurve
    {
    }
}
