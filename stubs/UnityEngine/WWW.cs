// Stand-in for UnityEngine.WWW: a file:// address is read from disk; the stand-in has no network, so any
// other address ends with an error. The request is done on the frame after the one it was made in.
using System.IO;

namespace UnityEngine
{
    public class WWW
    {
        public readonly string url;
        public readonly byte[] bytes;
        public readonly string error;
        readonly int _frame = Time.frameCount;

        public WWW(string url)
        {
            this.url = url;
            string path = url.StartsWith("file://") ? url.Substring("file://".Length) : null;
            if (path != null && File.Exists(path))
                bytes = File.ReadAllBytes(path);
            else
                error = path != null ? "Couldn't open file " + path : "Cannot connect to destination host";
        }

        public bool isDone
        {
            get { return Time.frameCount > _frame; }
        }

        // A new texture from the downloaded PNG or JPEG; null when the data is not an image.
        public Texture2D texture
        {
            get
            {
                Texture2D image = new Texture2D();
                return bytes != null && image.LoadImage(bytes) ? image : null;
            }
        }
    }
}
