// Stand-in for UnityEngine's asset types (textures, materials, meshes, clips, fonts): they keep what is
// set on them and draw or play nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width;
        public int height;
    }

    public class Texture2D : Texture
    {
        Color[] _pixels;

        // For Resources.Load, which makes a blank texture when the asset is not there.
        internal Texture2D()
        {
        }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            this.width = width;
            this.height = height;
        }

        public void SetPixels(Color[] colors)
        {
            _pixels = (Color[])colors.Clone();
        }

        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            if (_pixels == null)
                _pixels = new Color[width * height];
            for (int row = 0; row < blockHeight; row++)
                System.Array.Copy(colors, row * blockWidth, _pixels, (y + row) * width + x, blockWidth);
        }

        // Nothing is rendered, so there is nothing to read back or to upload.
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps = true)
        {
        }

        public void Apply(bool updateMipmaps = true, bool makeNoLongerReadable = false)
        {
        }

        // The pixels set on the texture; a texture that was never given any reads as transparent black.
        public Color[] GetPixels()
        {
            return _pixels != null ? (Color[])_pixels.Clone() : new Color[width * height];
        }

        // Reads the size from a PNG or JPEG header and decodes nothing; any other data is not an image.
        public bool LoadImage(byte[] data)
        {
            if (data.Length > 4 && data[0] == 0xFF && data[1] == 0xD8)
                return LoadJpegSize(data);
            if (data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G')
                return false;
            width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
            height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
            return true;
        }

        // Walks the JPEG segments to the start-of-frame one, which holds the height and width.
        bool LoadJpegSize(byte[] data)
        {
            for (int i = 2; i + 8 < data.Length && data[i] == 0xFF; i += 2 + (data[i + 2] << 8 | data[i + 3]))
            {
                if (data[i + 1] >= 0xC0 && data[i + 1] <= 0xC2)
                {
                    height = data[i + 5] << 8 | data[i + 6];
                    width = data[i + 7] << 8 | data[i + 8];
                    return true;
                }
            }
            return false;
        }
    }

    public class RenderTexture : Texture
    {
        public static RenderTexture active;

        public int antiAliasing = 1;

        // For Resources.Load, as for Texture2D.
        internal RenderTexture()
        {
        }

        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
        }

        public void Release()
        {
        }
    }

    public enum TextureFormat
    {
        ARGB32,
        RGB24,
        RGBA32,
        Alpha8
    }

    public class Material : Object
    {
        Dictionary<string, object> _properties = new Dictionary<string, object>();

        public Texture mainTexture
        {
            get
            {
                object texture;
                return _properties.TryGetValue("_MainTex", out texture) ? (Texture)texture : null;
            }
            set { _properties["_MainTex"] = value; }
        }

        public void SetFloat(string name, float value)
        {
            _properties[name] = value;
        }

        public void SetTexture(string name, Texture value)
        {
            _properties[name] = value;
        }

        internal override Object CloneObject()
        {
            Material copy = (Material)ShallowCopy();
            copy._properties = new Dictionary<string, object>(_properties);
            return copy;
        }
    }

    public class Shader : Object
    {
    }

    public class Mesh : Object
    {
        readonly Dictionary<int, List<Vector4>> _uvs = new Dictionary<int, List<Vector4>>();

        public int vertexCount;

        public void GetUVs(int channel, List<Vector4> uvs)
        {
            uvs.Clear();
            List<Vector4> stored;
            if (_uvs.TryGetValue(channel, out stored))
                uvs.AddRange(stored);
        }

        public void SetUVs(int channel, List<Vector4> uvs)
        {
            _uvs[channel] = new List<Vector4>(uvs);
        }
    }

    public class AudioClip : Object
    {
    }

    public class AnimationClip : Object
    {
        public float length;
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
