using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// Baseline JPEG encoder: YCbCr without subsampling, the standard quantisation tables scaled by
    /// the quality (1-100) and the standard Huffman tables.
    /// </summary>
    public class JPGEncoder
    {
        private static readonly int[] ZigZag =
        {
            0, 1, 8, 16, 9, 2, 3, 10, 17, 24, 32, 25, 18, 11, 4, 5, 12, 19, 26, 33, 40, 48, 41, 34, 27, 20, 13, 6,
            7, 14, 21, 28, 35, 42, 49, 56, 57, 50, 43, 36, 29, 22, 15, 23, 30, 37, 44, 51, 58, 59, 52, 45, 38, 31,
            39, 46, 53, 60, 61, 54, 47, 55, 62, 63
        };

        private static readonly int[] LumQuant =
        {
            16, 11, 10, 16, 24, 40, 51, 61, 12, 12, 14, 19, 26, 58, 60, 55, 14, 13, 16, 24, 40, 57, 69, 56,
            14, 17, 22, 29, 51, 87, 80, 62, 18, 22, 37, 56, 68, 109, 103, 77, 24, 35, 55, 64, 81, 104, 113, 92,
            49, 64, 78, 87, 103, 121, 120, 101, 72, 92, 95, 98, 112, 100, 103, 99
        };

        private static readonly int[] ChromQuant =
        {
            17, 18, 24, 47, 99, 99, 99, 99, 18, 21, 26, 66, 99, 99, 99, 99, 24, 26, 56, 99, 99, 99, 99, 99,
            47, 66, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99,
            99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99
        };

        private static readonly byte[] DcLumBits = { 0, 1, 5, 1, 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0 };
        private static readonly byte[] DcChromBits = { 0, 3, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0, 0, 0, 0, 0 };
        private static readonly byte[] DcValues = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 };

        private static readonly byte[] AcLumBits = { 0, 2, 1, 3, 3, 2, 4, 3, 5, 5, 4, 4, 0, 0, 1, 0x7d };
        private static readonly byte[] AcLumValues =
        {
            0x01, 0x02, 0x03, 0x00, 0x04, 0x11, 0x05, 0x12, 0x21, 0x31, 0x41, 0x06, 0x13, 0x51, 0x61, 0x07,
            0x22, 0x71, 0x14, 0x32, 0x81, 0x91, 0xa1, 0x08, 0x23, 0x42, 0xb1, 0xc1, 0x15, 0x52, 0xd1, 0xf0,
            0x24, 0x33, 0x62, 0x72, 0x82, 0x09, 0x0a, 0x16, 0x17, 0x18, 0x19, 0x1a, 0x25, 0x26, 0x27, 0x28,
            0x29, 0x2a, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39, 0x3a, 0x43, 0x44, 0x45, 0x46, 0x47, 0x48, 0x49,
            0x4a, 0x53, 0x54, 0x55, 0x56, 0x57, 0x58, 0x59, 0x5a, 0x63, 0x64, 0x65, 0x66, 0x67, 0x68, 0x69,
            0x6a, 0x73, 0x74, 0x75, 0x76, 0x77, 0x78, 0x79, 0x7a, 0x83, 0x84, 0x85, 0x86, 0x87, 0x88, 0x89,
            0x8a, 0x92, 0x93, 0x94, 0x95, 0x96, 0x97, 0x98, 0x99, 0x9a, 0xa2, 0xa3, 0xa4, 0xa5, 0xa6, 0xa7,
            0xa8, 0xa9, 0xaa, 0xb2, 0xb3, 0xb4, 0xb5, 0xb6, 0xb7, 0xb8, 0xb9, 0xba, 0xc2, 0xc3, 0xc4, 0xc5,
            0xc6, 0xc7, 0xc8, 0xc9, 0xca, 0xd2, 0xd3, 0xd4, 0xd5, 0xd6, 0xd7, 0xd8, 0xd9, 0xda, 0xe1, 0xe2,
            0xe3, 0xe4, 0xe5, 0xe6, 0xe7, 0xe8, 0xe9, 0xea, 0xf1, 0xf2, 0xf3, 0xf4, 0xf5, 0xf6, 0xf7, 0xf8,
            0xf9, 0xfa
        };

        private static readonly byte[] AcChromBits = { 0, 2, 1, 2, 4, 4, 3, 4, 7, 5, 4, 4, 0, 1, 2, 0x77 };
        private static readonly byte[] AcChromValues =
        {
            0x00, 0x01, 0x02, 0x03, 0x11, 0x04, 0x05, 0x21, 0x31, 0x06, 0x12, 0x41, 0x51, 0x07, 0x61, 0x71,
            0x13, 0x22, 0x32, 0x81, 0x08, 0x14, 0x42, 0x91, 0xa1, 0xb1, 0xc1, 0x09, 0x23, 0x33, 0x52, 0xf0,
            0x15, 0x62, 0x72, 0xd1, 0x0a, 0x16, 0x24, 0x34, 0xe1, 0x25, 0xf1, 0x17, 0x18, 0x19, 0x1a, 0x26,
            0x27, 0x28, 0x29, 0x2a, 0x35, 0x36, 0x37, 0x38, 0x39, 0x3a, 0x43, 0x44, 0x45, 0x46, 0x47, 0x48,
            0x49, 0x4a, 0x53, 0x54, 0x55, 0x56, 0x57, 0x58, 0x59, 0x5a, 0x63, 0x64, 0x65, 0x66, 0x67, 0x68,
            0x69, 0x6a, 0x73, 0x74, 0x75, 0x76, 0x77, 0x78, 0x79, 0x7a, 0x82, 0x83, 0x84, 0x85, 0x86, 0x87,
            0x88, 0x89, 0x8a, 0x92, 0x93, 0x94, 0x95, 0x96, 0x97, 0x98, 0x99, 0x9a, 0xa2, 0xa3, 0xa4, 0xa5,
            0xa6, 0xa7, 0xa8, 0xa9, 0xaa, 0xb2, 0xb3, 0xb4, 0xb5, 0xb6, 0xb7, 0xb8, 0xb9, 0xba, 0xc2, 0xc3,
            0xc4, 0xc5, 0xc6, 0xc7, 0xc8, 0xc9, 0xca, 0xd2, 0xd3, 0xd4, 0xd5, 0xd6, 0xd7, 0xd8, 0xd9, 0xda,
            0xe2, 0xe3, 0xe4, 0xe5, 0xe6, 0xe7, 0xe8, 0xe9, 0xea, 0xf2, 0xf3, 0xf4, 0xf5, 0xf6, 0xf7, 0xf8,
            0xf9, 0xfa
        };

        private readonly Texture2D _image;
        private readonly int[][] _quant = new int[2][];
        private readonly List<byte> _bytes = new List<byte>();
        private int _bitBuffer;
        private int _bitCount;

        public JPGEncoder(Texture2D image, int quality)
        {
            _image = image;
            quality = Mathf.Clamp(quality, 1, 100);
            int scale = quality < 50 ? 5000 / quality : 200 - quality * 2;
            _quant[0] = ScaleQuant(LumQuant, scale);
            _quant[1] = ScaleQuant(ChromQuant, scale);
        }

        public byte[] GetBytes()
        {
            return _bytes.ToArray();
        }

        public void doEncoding()
        {
            int width = _image.width;
            int height = _image.height;
            Color[] pixels = _image.GetPixels();
            _bytes.Clear();

            WriteMarker(0xD8);
            WriteSegment(0xE0, 'J', 'F', 'I', 'F', 0, 1, 1, 0, 0, 1, 0, 1, 0, 0);
            for (int t = 0; t < 2; t++)
            {
                byte[] table = new byte[65];
                table[0] = (byte) t;
                for (int k = 0; k < 64; k++)
                    table[k + 1] = (byte) _quant[t][ZigZag[k]];
                WriteSegment(0xDB, table);
            }
            WriteSegment(0xC0, 8, height >> 8, height & 0xFF, width >> 8, width & 0xFF, 3, 1, 0x11, 0, 2, 0x11, 1, 3, 0x11, 1);
            WriteHuffmanTable(0x00, DcLumBits, DcValues);
            WriteHuffmanTable(0x10, AcLumBits, AcLumValues);
            WriteHuffmanTable(0x01, DcChromBits, DcValues);
            WriteHuffmanTable(0x11, AcChromBits, AcChromValues);
            WriteSegment(0xDA, 3, 1, 0x00, 2, 0x11, 3, 0x11, 0, 63, 0);

            int[][] dcCodes = { BuildCodes(DcLumBits, DcValues), BuildCodes(DcChromBits, DcValues) };
            int[][] acCodes = { BuildCodes(AcLumBits, AcLumValues), BuildCodes(AcChromBits, AcChromValues) };
            int[] lastDc = new int[3];
            float[][] block = { new float[64], new float[64], new float[64] };
            for (int by = 0; by < height; by += 8)
            {
                for (int bx = 0; bx < width; bx += 8)
                {
                    for (int i = 0; i < 64; i++)
                    {
                        // Edge blocks repeat the last row and column; Unity's rows run bottom-up.
                        int x = Mathf.Min(bx + i % 8, width - 1);
                        int y = Mathf.Min(by + i / 8, height - 1);
                        Color c = pixels[(height - 1 - y) * width + x];
                        float r = c.r * 255, g = c.g * 255, b = c.b * 255;
                        block[0][i] = 0.299f * r + 0.587f * g + 0.114f * b - 128;
                        block[1][i] = -0.168736f * r - 0.331264f * g + 0.5f * b;
                        block[2][i] = 0.5f * r - 0.418688f * g - 0.081312f * b;
                    }
                    for (int comp = 0; comp < 3; comp++)
                    {
                        int table = comp == 0 ? 0 : 1;
                        lastDc[comp] = EncodeBlock(block[comp], _quant[table], lastDc[comp], dcCodes[table], acCodes[table]);
                    }
                }
            }
            if (_bitCount > 0)
                WriteBits(0xFF, 8 - _bitCount);
            WriteMarker(0xD9);
        }

        private static int[] ScaleQuant(int[] table, int scale)
        {
            int[] scaled = new int[64];
            for (int i = 0; i < 64; i++)
                scaled[i] = Mathf.Clamp((table[i] * scale + 50) / 100, 1, 255);
            return scaled;
        }

        /// <summary>
        /// Code and length of each symbol, packed as code << 8 | length.
        /// </summary>
        private static int[] BuildCodes(byte[] bits, byte[] values)
        {
            int[] codes = new int[256];
            int code = 0;
            int k = 0;
            for (int length = 1; length <= 16; length++)
            {
                for (int i = 0; i < bits[length - 1]; i++)
                    codes[values[k++]] = code++ << 8 | length;
                code <<= 1;
            }
            return codes;
        }

        private int EncodeBlock(float[] block, int[] quant, int lastDc, int[] dcCodes, int[] acCodes)
        {
            int[] coefficients = new int[64];
            for (int v = 0; v < 8; v++)
            {
                for (int u = 0; u < 8; u++)
                {
                    float sum = 0;
                    for (int y = 0; y < 8; y++)
                        for (int x = 0; x < 8; x++)
                            sum += block[y * 8 + x] * Mathf.Cos((2 * x + 1) * u * Mathf.PI / 16) * Mathf.Cos((2 * y + 1) * v * Mathf.PI / 16);
                    float cu = u == 0 ? 0.70710678f : 1;
                    float cv = v == 0 ? 0.70710678f : 1;
                    coefficients[v * 8 + u] = Mathf.RoundToInt(sum * cu * cv / 4 / quant[v * 8 + u]);
                }
            }

            int dc = coefficients[0];
            WriteValue(dcCodes, 0, dc - lastDc);
            int run = 0;
            for (int k = 1; k < 64; k++)
            {
                int ac = coefficients[ZigZag[k]];
                if (ac == 0)
                {
                    run++;
                    continue;
                }
                for (; run > 15; run -= 16)
                    WriteCode(acCodes[0xF0]);
                WriteValue(acCodes, run << 4, ac);
                run = 0;
            }
            if (run > 0)
                WriteCode(acCodes[0x00]);
            return dc;
        }

        /// <summary>
        /// Writes the symbol (run and size) and then the value's bits; negative values are written
        /// one less, in their size's bits.
        /// </summary>
        private void WriteValue(int[] codes, int runBits, int value)
        {
            int magnitude = value < 0 ? -value : value;
            int size = 0;
            for (; magnitude > 0; magnitude >>= 1)
                size++;
            WriteCode(codes[runBits | size]);
            if (size > 0)
                WriteBits(value < 0 ? value - 1 : value, size);
        }

        private void WriteCode(int code)
        {
            WriteBits(code >> 8, code & 0xFF);
        }

        /// <summary>
        /// A 0xFF byte in the coded data is followed by 0x00, so it is not read as a marker.
        /// </summary>
        private void WriteBits(int value, int count)
        {
            for (int i = count - 1; i >= 0; i--)
            {
                _bitBuffer = _bitBuffer << 1 | (value >> i & 1);
                if (++_bitCount == 8)
                {
                    _bytes.Add((byte) _bitBuffer);
                    if (_bitBuffer == 0xFF)
                        _bytes.Add(0);
                    _bitBuffer = 0;
                    _bitCount = 0;
                }
            }
        }

        private void WriteMarker(int marker)
        {
            _bytes.Add(0xFF);
            _bytes.Add((byte) marker);
        }

        private void WriteSegment(int marker, params int[] data)
        {
            byte[] bytes = new byte[data.Length];
            for (int i = 0; i < data.Length; i++)
                bytes[i] = (byte) data[i];
            WriteSegment(marker, bytes);
        }

        private void WriteSegment(int marker, byte[] data)
        {
            WriteMarker(marker);
            _bytes.Add((byte) ((data.Length + 2) >> 8));
            _bytes.Add((byte) (data.Length + 2));
            _bytes.AddRange(data);
        }

        private void WriteHuffmanTable(int tableClassAndId, byte[] bits, byte[] values)
        {
            List<byte> data = new List<byte> { (byte) tableClassAndId };
            data.AddRange(bits);
            data.AddRange(values);
            WriteSegment(0xC4, data.ToArray());
        }
    }
}
