// Stand-in for the TDR serialisation runtime (tsf4g_tdr_csharp): big-endian reading from a byte buffer.
using System;

namespace tsf4g_tdr_csharp
{
    public class TdrReadBuf
    {
        private byte[] beginPtr;
        private int position;
        private int length;

        public TdrReadBuf(byte[] buffer, int length)
        {
            this.beginPtr = buffer;
            this.position = 0;
            this.length = length;
        }

        public int getLeftSize()
        {
            return this.length - this.position;
        }

        public TdrError.ErrorType readUInt8(ref byte dest)
        {
            if (this.getLeftSize() < 1)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            dest = this.beginPtr[this.position++];
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType readInt8(ref sbyte dest)
        {
            byte b = 0;
            TdrError.ErrorType ret = this.readUInt8(ref b);
            dest = (sbyte)b;
            return ret;
        }

        public TdrError.ErrorType readUInt16(ref ushort dest)
        {
            ulong v = 0;
            TdrError.ErrorType ret = this.readBigEndian(2, ref v);
            dest = (ushort)v;
            return ret;
        }

        public TdrError.ErrorType readInt16(ref short dest)
        {
            ulong v = 0;
            TdrError.ErrorType ret = this.readBigEndian(2, ref v);
            dest = (short)v;
            return ret;
        }

        public TdrError.ErrorType readUInt32(ref uint dest)
        {
            ulong v = 0;
            TdrError.ErrorType ret = this.readBigEndian(4, ref v);
            dest = (uint)v;
            return ret;
        }

        public TdrError.ErrorType readInt32(ref int dest)
        {
            ulong v = 0;
            TdrError.ErrorType ret = this.readBigEndian(4, ref v);
            dest = (int)v;
            return ret;
        }

        public TdrError.ErrorType readUInt64(ref ulong dest)
        {
            return this.readBigEndian(8, ref dest);
        }

        public TdrError.ErrorType readInt64(ref long dest)
        {
            ulong v = 0;
            TdrError.ErrorType ret = this.readBigEndian(8, ref v);
            dest = (long)v;
            return ret;
        }

        public TdrError.ErrorType readFloat(ref float dest)
        {
            ulong v = 0;
            TdrError.ErrorType ret = this.readBigEndian(4, ref v);
            dest = BitConverter.Int32BitsToSingle((int)v);
            return ret;
        }

        public TdrError.ErrorType readDouble(ref double dest)
        {
            ulong v = 0;
            TdrError.ErrorType ret = this.readBigEndian(8, ref v);
            dest = BitConverter.Int64BitsToDouble((long)v);
            return ret;
        }

        /// <summary>
        /// Reads a fixed-size string column: exactly dest.Length bytes (text, zero-padded).
        /// </summary>
        public TdrError.ErrorType readCString(byte[] dest)
        {
            if (this.getLeftSize() < dest.Length)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            Array.Copy(this.beginPtr, this.position, dest, 0, dest.Length);
            this.position += dest.Length;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        private TdrError.ErrorType readBigEndian(int size, ref ulong dest)
        {
            if (this.getLeftSize() < size)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            ulong v = 0;
            for (int i = 0; i < size; i++)
            {
                v = (v << 8) | this.beginPtr[this.position++];
            }
            dest = v;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }
}
