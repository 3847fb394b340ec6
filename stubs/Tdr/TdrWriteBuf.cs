// Stand-in for the TDR serialisation runtime (tsf4g_tdr_csharp): big-endian writing into a byte buffer.
using System;

namespace tsf4g_tdr_csharp
{
    public class TdrWriteBuf
    {
        private byte[] beginPtr;
        private int position;
        private int length;

        public TdrWriteBuf()
        {
            this.beginPtr = TdrConst.EMPTY_BYTE_ARRAY;
        }

        public TdrWriteBuf(byte[] buffer, int length)
        {
            this.set(buffer, length);
        }

        /// <summary>
        /// Points the writer at buffer, of which the first length bytes may be written, from the start.
        /// </summary>
        public void set(byte[] buffer, int length)
        {
            this.beginPtr = buffer;
            this.position = 0;
            this.length = length;
        }

        public int getUsedSize()
        {
            return this.position;
        }

        public int getLeftSize()
        {
            return this.length - this.position;
        }

        public TdrError.ErrorType writeUInt8(byte src)
        {
            return this.writeBigEndian(1, src);
        }

        public TdrError.ErrorType writeInt8(sbyte src)
        {
            return this.writeBigEndian(1, (byte)src);
        }

        public TdrError.ErrorType writeUInt16(ushort src)
        {
            return this.writeBigEndian(2, src);
        }

        public TdrError.ErrorType writeInt16(short src)
        {
            return this.writeBigEndian(2, (ushort)src);
        }

        public TdrError.ErrorType writeUInt32(uint src)
        {
            return this.writeBigEndian(4, src);
        }

        public TdrError.ErrorType writeInt32(int src)
        {
            return this.writeBigEndian(4, (uint)src);
        }

        public TdrError.ErrorType writeUInt64(ulong src)
        {
            return this.writeBigEndian(8, src);
        }

        public TdrError.ErrorType writeInt64(long src)
        {
            return this.writeBigEndian(8, (ulong)src);
        }

        public TdrError.ErrorType writeFloat(float src)
        {
            return this.writeBigEndian(4, (uint)BitConverter.SingleToInt32Bits(src));
        }

        public TdrError.ErrorType writeDouble(double src)
        {
            return this.writeBigEndian(8, (ulong)BitConverter.DoubleToInt64Bits(src));
        }

        /// <summary>
        /// Writes a fixed-size string column: exactly count bytes, src's first bytes then zeros.
        /// </summary>
        public TdrError.ErrorType writeCString(byte[] src, int count)
        {
            if (this.getLeftSize() < count)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            }
            int copied = Math.Min(src.Length, count);
            Array.Copy(src, 0, this.beginPtr, this.position, copied);
            Array.Clear(this.beginPtr, this.position + copied, count - copied);
            this.position += count;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        private TdrError.ErrorType writeBigEndian(int size, ulong src)
        {
            if (this.getLeftSize() < size)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            }
            for (int i = size - 1; i >= 0; i--)
            {
                this.beginPtr[this.position++] = (byte)(src >> (8 * i));
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }
}
