// Stand-in for the JPGEncoder script (a texture-to-JPEG encoder the game takes from outside): it hands the
// texture's pixels and the quality to BitMiracle.LibJpeg.NET, which writes the JPEG.
using System.IO;
using BitMiracle.LibJpeg;
using UnityEngine;

namespace Assets.Scripts.Common
{
    public class JPGEncoder
    {
        private readonly Texture2D _image;
        private readonly int _quality;
        private byte[] _bytes;

        public JPGEncoder(Texture2D image, int quality)
        {
            _image = image;
            _quality = quality;
        }

        // Encoding is done by doEncoding, on the caller's thread, blocking or not.
        public JPGEncoder(Texture2D image, int quality, bool blocking) : this(image, quality)
        {
        }

        public byte[] GetBytes()
        {
            return _bytes;
        }

        public byte[] Encode()
        {
            doEncoding();
            return _bytes;
        }

        public void doEncoding()
        {
            int width = _image.width;
            int height = _image.height;
            Color[] pixels = _image.GetPixels();
            SampleRow[] rows = new SampleRow[height];
            for (int y = 0; y < height; y++)
            {
                // Unity's rows run bottom-up, JPEG's top-down.
                byte[] row = new byte[width * 3];
                for (int x = 0; x < width; x++)
                {
                    Color c = pixels[(height - 1 - y) * width + x];
                    row[x * 3] = (byte)Mathf.RoundToInt(Mathf.Clamp01(c.r) * 255);
                    row[x * 3 + 1] = (byte)Mathf.RoundToInt(Mathf.Clamp01(c.g) * 255);
                    row[x * 3 + 2] = (byte)Mathf.RoundToInt(Mathf.Clamp01(c.b) * 255);
                }
                rows[y] = new SampleRow(row, width, 8, 3);
            }
            using (MemoryStream output = new MemoryStream())
            {
                new JpegImage(rows, Colorspace.RGB).WriteJpeg(output, new CompressionParameters { Quality = _quality });
                _bytes = output.ToArray();
            }
        }
    }
}
