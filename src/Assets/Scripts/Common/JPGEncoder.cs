using System;
using System.IO;
using System.Threading;
using UnityEngine;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// Baseline JPEG encoder for a texture: colour at full resolution, the standard quantisation tables scaled
    /// by quality (1-100), and one fixed-length Huffman code per table.
    /// </summary>
    public class JPGEncoder
    {
        private static readonly byte[] LuminanceTable =
        {
            16, 11, 10, 16, 24, 40, 51, 61, 12, 12, 14, 19, 26, 58, 60, 55,
            14, 13, 16, 24, 40, 57, 69, 56, 14, 17, 22, 29, 51, 87, 80, 62,
            18, 22, 37, 56, 68, 109, 103, 77, 24, 35, 55, 64, 81, 104, 113, 92,
            49, 64, 78, 87, 103, 121, 120, 101, 72, 92, 95, 98, 112, 100, 103, 99
        };

        private static readonly byte[] ChrominanceTable =
        {
            17, 18, 24, 47, 99, 99, 99, 99, 18, 21, 26, 66, 99, 99, 99, 99,
            24, 26, 56, 99, 99, 99, 99, 99, 47, 66, 99, 99, 99, 99, 99, 99,
            99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99,
            99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99
        };

        private readonly Color[] _pixels;
        private readonly int _width;
        private readonly int _height;
        private readonly byte[][] _tables = new byte[2][];
        private readonly bool _blocking;
        private Thread _thread;
        private byte[] _bytes;

        // Zigzag position -> row-major index within a block; the AC symbols (zero run, size) in code order.
        private static readonly int[] ZigZag = new int[64];
        private static readonly byte[] AcSymbols = new byte[162];
        private static readonly double[,] Cosines = new double[8, 8];

        private MemoryStream _stream;
        private int _bitBuffer;
        private int _bitCount;

        static JPGEncoder()
        {
            for (int i = 0, r = 0, c = 0; i < 64; i++)
            {
                ZigZag[i] = r * 8 + c;
                if ((r + c) % 2 == 0)
                {
                    if (c == 7) r++; else if (r == 0) c++; else { r--; c++; }
                }
                else
                {
                    if (r == 7) c++; else if (c == 0) r++; else { r++; c--; }
                }
            }
            AcSymbols[0] = 0x00;
            for (int run = 0, n = 1; run < 16; run++)
            {
                if (run == 15)
                    AcSymbols[n++] = 0xF0;
                for (int size = 1; size <= 10; size++)
                    AcSymbols[n++] = (byte)(run << 4 | size);
            }
            for (int u = 0; u < 8; u++)
                for (int x = 0; x < 8; x++)
                    Cosines[u, x] = (u == 0 ? Math.Sqrt(0.125) : 0.5) * Math.Cos((2 * x + 1) * u * Math.PI / 16);
        }

        /// <summary>
        /// The pixels are read here, on the caller's thread. With blocking false, doEncoding encodes on a worker
        /// thread and GetBytes waits for it.
        /// </summary>
        public JPGEncoder(Texture2D texture, float quality, bool blocking = true)
        {
            _pixels = texture.GetPixels();
            _width = texture.width;
            _height = texture.height;
            _blocking = blocking;
            quality = Math.Clamp(quality, 1f, 100f);
            int scale = (int)(quality < 50f ? 5000f / quality : 200f - quality * 2f);
            byte[][] bases = { LuminanceTable, ChrominanceTable };
            for (int t = 0; t < 2; t++)
            {
                _tables[t] = new byte[64];
                for (int i = 0; i < 64; i++)
                    _tables[t][i] = (byte)Math.Clamp((bases[t][i] * scale + 50) / 100, 1, 255);
            }
        }

        public void doEncoding()
        {
            if (_blocking)
            {
                Encode();
                return;
            }
            _thread = new Thread(Encode);
            _thread.Start();
        }

        public byte[] GetBytes()
        {
            if (_thread != null)
                _thread.Join();
            return _bytes;
        }

        private void Encode()
        {
            _stream = new MemoryStream();
            WriteMarker(0xD8);
            WriteSegment(0xE0, new byte[] { (byte)'J', (byte)'F', (byte)'I', (byte)'F', 0, 1, 1, 0, 0, 1, 0, 1, 0, 0 });
            byte[] dqt = new byte[130];
            for (int t = 0; t < 2; t++)
            {
                dqt[t * 65] = (byte)t;
                for (int i = 0; i < 64; i++)
                    dqt[t * 65 + 1 + i] = _tables[t][ZigZag[i]];
            }
            WriteSegment(0xDB, dqt);
            WriteSegment(0xC0, new byte[] { 8, (byte)(_height >> 8), (byte)_height, (byte)(_width >> 8), (byte)_width, 3, 1, 0x11, 0, 2, 0x11, 1, 3, 0x11, 1 });
            // One DC table (12 categories, 4-bit codes) and one AC table (162 symbols, 8-bit codes) serve all
            // three components.
            byte[] dht = new byte[1 + 16 + 12 + 1 + 16 + 162];
            dht[0] = 0x00;
            dht[4] = 12;
            for (int i = 0; i < 12; i++)
                dht[17 + i] = (byte)i;
            dht[29] = 0x10;
            dht[29 + 8] = 162;
            Array.Copy(AcSymbols, 0, dht, 46, 162);
            WriteSegment(0xC4, dht);
            WriteSegment(0xDA, new byte[] { 3, 1, 0x00, 2, 0x00, 3, 0x00, 0, 63, 0 });

            int[] previousDc = new int[3];
            double[][] blocks = { new double[64], new double[64], new double[64] };
            for (int by = 0; by < _height; by += 8)
            {
                for (int bx = 0; bx < _width; bx += 8)
                {
                    for (int i = 0; i < 64; i++)
                    {
                        // Edge blocks repeat the last row and column; texture rows run bottom to top.
                        int x = Math.Min(bx + i % 8, _width - 1);
                        int y = Math.Min(by + i / 8, _height - 1);
                        Color c = _pixels[(_height - 1 - y) * _width + x];
                        double r = c.r * 255.0, g = c.g * 255.0, b = c.b * 255.0;
                        blocks[0][i] = 0.299 * r + 0.587 * g + 0.114 * b - 128.0;
                        blocks[1][i] = -0.168736 * r - 0.331264 * g + 0.5 * b;
                        blocks[2][i] = 0.5 * r - 0.418688 * g - 0.081312 * b;
                    }
                    for (int comp = 0; comp < 3; comp++)
                        previousDc[comp] = EncodeBlock(blocks[comp], _tables[comp == 0 ? 0 : 1], previousDc[comp]);
                }
            }
            if (_bitCount > 0)
                WriteBits(0x7F, 7);
            WriteMarker(0xD9);
            _bytes = _stream.ToArray();
        }

        /// <summary>
        /// Transforms, quantises and writes one 8x8 block; returns its DC value for the next block's difference.
        /// </summary>
        private int EncodeBlock(double[] block, byte[] table, int previousDc)
        {
            int[] coefficients = new int[64];
            for (int v = 0; v < 8; v++)
            {
                for (int u = 0; u < 8; u++)
                {
                    double sum = 0.0;
                    for (int y = 0; y < 8; y++)
                        for (int x = 0; x < 8; x++)
                            sum += Cosines[v, y] * Cosines[u, x] * block[y * 8 + x];
                    coefficients[v * 8 + u] = (int)Math.Round(sum / table[v * 8 + u]);
                }
            }
            int dc = coefficients[0];
            int size = BitSize(dc - previousDc);
            WriteBits(size, 4);
            WriteValue(dc - previousDc, size);
            int zeros = 0;
            for (int i = 1; i < 64; i++)
            {
                int value = coefficients[ZigZag[i]];
                if (value == 0)
                {
                    zeros++;
                    continue;
                }
                for (; zeros > 15; zeros -= 16)
                    WriteBits(Array.IndexOf(AcSymbols, (byte)0xF0), 8);
                size = BitSize(value);
                WriteBits(Array.IndexOf(AcSymbols, (byte)(zeros << 4 | size)), 8);
                WriteValue(value, size);
                zeros = 0;
            }
            if (zeros > 0)
                WriteBits(0, 8);
            return dc;
        }

        private static int BitSize(int value)
        {
            int size = 0;
            for (value = Math.Abs(value); value > 0; value >>= 1)
                size++;
            return size;
        }

        // A negative value is written as its one's complement in size bits.
        private void WriteValue(int value, int size)
        {
            WriteBits(value < 0 ? value + (1 << size) - 1 : value, size);
        }

        private void WriteBits(int bits, int count)
        {
            for (int i = count - 1; i >= 0; i--)
            {
                _bitBuffer = _bitBuffer << 1 | (bits >> i & 1);
                if (++_bitCount < 8)
                    continue;
                _stream.WriteByte((byte)_bitBuffer);
                if (_bitBuffer == 0xFF)
                    _stream.WriteByte(0);
                _bitBuffer = 0;
                _bitCount = 0;
            }
        }

        private void WriteMarker(int marker)
        {
            _stream.WriteByte(0xFF);
            _stream.WriteByte((byte)marker);
        }

        private void WriteSegment(int marker, byte[] data)
        {
            WriteMarker(marker);
            _stream.WriteByte((byte)((data.Length + 2) >> 8));
            _stream.WriteByte((byte)(data.Length + 2));
            _stream.Write(data, 0, data.Length);
        }
    }
}
