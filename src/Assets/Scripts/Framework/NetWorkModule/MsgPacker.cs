  /*
   * Turns client packages into length-prefixed byte blocks and server byte blocks back into
   * packages, walking each protocol struct's public fields by reflection. Pack and Unpack share
   * the two sequence counters: Unpack stores the server sequence of each package it reads, and the
   * next Pack stamps that value into the outgoing head beside a client sequence that rises by one
   * per call. Write and Read recurse through WriteValue and ReadValue to handle arrays and nested
   * structs. One instance reuses a single send buffer, so Pack copies its result out before
   * returning.
   */
  namespace Assets.Scripts.Framework.NetWorkModule
  {
    using Protocol;
    using System;
    using System.Reflection;
    using tsf4g_tdr_csharp;

    public class MsgPacker
    {
        /// <summary>
        /// 40960 bytes, the capacity Pack binds its writer to, so a package that needs more gives
        /// null; Network's receive buffer has the same size.
        /// </summary>
        public const int TdrPackageBufferLength = 0xa000;
        public const int PackNeedCompressMinLength = 0x400;
        /// <summary>
        /// 16 bytes, the size of the key array made in the constructor.
        /// </summary>
        public const int EncryptKeyLength = 0x10;
        private const int KMinCSMsgLength = 10;
        private byte[] _msgEncryptKey;
        private ushort _msgCltSequeue;
        private uint _svrProtoSequenceNo;
        private tsf4g_tdr_csharp.TdrWriteBuf _mTdrSendBufferWriter;
        private byte[] _sSendBufferArray;
        private byte[] _sDecryptBufferArray;

        public MsgPacker()
        {
            this._msgEncryptKey = new byte[EncryptKeyLength];
            this._mTdrSendBufferWriter = new tsf4g_tdr_csharp.TdrWriteBuf();
            this._sSendBufferArray = new byte[TdrPackageBufferLength];
            this._sDecryptBufferArray = new byte[TdrPackageBufferLength];
            // Client sequences start at 1; Pack hands out the current value and then adds one.
            this._msgCltSequeue = 1;
            this._svrProtoSequenceNo = 0;
        }

        public void UpdateSvrSequenceNo(uint recvSequenceNo)
        {
            this._svrProtoSequenceNo = recvSequenceNo;
        }

        /// <summary>
        /// Stamps msg with the next client sequence and the last server sequence, and packs it:
        /// the package length (4 bytes), the head, then the body member that the head's message
        /// ID selects. Null when the package does not fit the send buffer.
        /// </summary>
        public CSEncryptPkg Pack(CSCltPkg msg)
        {
            // Post-increment, so the first package gets 1 and the next 2; the field is a ushort,
            // so in an unchecked context it wraps from 65535 to 0.
            msg.stHead.wCltSeq = this._msgCltSequeue++;
            msg.stHead.dwSvrSeq = this._svrProtoSequenceNo;
            // Rebinds the writer to the start of the shared buffer with the full capacity, so each
            // Pack overwrites the bytes of the previous one.
            this._mTdrSendBufferWriter.set(this._sSendBufferArray, TdrPackageBufferLength);
            // A zero placeholder reserves the 4-byte length prefix, which is filled in once the
            // total size is known.
            TdrError.ErrorType ret = this._mTdrSendBufferWriter.writeUInt32(0);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = Write(this._mTdrSendBufferWriter, msg.stHead);
            // When select returns null, only the head is written after the prefix.
            object body = msg.stPkgData.select(msg.stHead.wMsgID);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR && body != null) ret = Write(this._mTdrSendBufferWriter, body);
            // Any TDR error from the writes gives null, and the client sequence taken above stays
            // used up.
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return null;
            }
            CSEncryptPkg pkg = new CSEncryptPkg();
            pkg.wMsgID = msg.stHead.wMsgID;
            pkg.wCltSeq = msg.stHead.wCltSeq;
            // The used size counts the 4-byte prefix itself: a 20-byte head and a 100-byte body
            // give 124, and the prefix holds 124.
            pkg.iDataLen = this._mTdrSendBufferWriter.getUsedSize();
            // Rebinding with a capacity of 4 puts the write position back at offset 0, so the next
            // write replaces only the placeholder.
            this._mTdrSendBufferWriter.set(this._sSendBufferArray, 4);
            this._mTdrSendBufferWriter.writeUInt32((uint) pkg.iDataLen);
            // Copies exactly iDataLen bytes, because the next Pack overwrites the shared buffer.
            pkg.szData = new byte[pkg.iDataLen];
            Array.Copy(this._sSendBufferArray, pkg.szData, pkg.iDataLen);
            return pkg;
        }

        /// <summary>
        /// Reads one server package of length bytes (as Pack lays them out, with dwErrno after the
        /// head) and keeps its server sequence.
        /// </summary>
        public CSSvrPkg Unpack(byte[] data, int length)
        {
            // The reader is bounded by length, so reads cannot run into the bytes of the next
            // package.
            TdrReadBuf reader = new TdrReadBuf(data, length);
            CSSvrPkg msg = new CSSvrPkg();
            uint packLength = 0;
            // The prefix is read only to step past it; the caller has already cut the data to this
            // length.
            reader.readUInt32(ref packLength);
            Read(reader, msg.stHead);
            // In server packages dwErrno sits between the head and the body; Pack writes no such
            // field.
            reader.readUInt32(ref msg.dwErrno);
            object body = msg.stPkgData.select(msg.stHead.wMsgID);
            if (body != null)
            {
                Read(reader, body);
            }
            // Stored after the read, so the next Pack echoes this package's server sequence.
            this.UpdateSvrSequenceNo(msg.stHead.dwSvrSeq);
            return msg;
        }

        /// <summary>
        /// Writes the public fields of a protocol struct in declaration order, big-endian: numbers
        /// at their size, arrays as a 4-byte count then the items, nested structs in place (a null
        /// one as its defaults).
        /// </summary>
        public static TdrError.ErrorType Write(TdrWriteBuf writer, object st)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            foreach (FieldInfo field in st.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                // Once a field fails, the later fields are skipped and the first error is
                // returned.
                if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = WriteValue(writer, field.FieldType, field.GetValue(st));
            }
            return ret;
        }

        private static TdrError.ErrorType WriteValue(TdrWriteBuf writer, Type type, object value)
        {
            if (type.IsArray)
            {
                Array array = (Array) value;
                // A null array is written as a count of 0 with no items.
                int count = array == null ? 0 : array.Length;
                TdrError.ErrorType ret = writer.writeUInt32((uint) count);
                if (type == typeof(byte[]))
                {
                    // A byte array goes out as one block of count bytes rather than item by item.
                    return ret == TdrError.ErrorType.TDR_NO_ERROR ? writer.writeCString((byte[]) value ?? TdrConst.EMPTY_BYTE_ARRAY, count) : ret;
                }
                // Example: an int[] {5, 7} writes 2 as a 4-byte count and then 4 bytes per item,
                // 12 bytes in all.
                for (int i = 0; i < count && ret == TdrError.ErrorType.TDR_NO_ERROR; i++)
                {
                    ret = WriteValue(writer, type.GetElementType(), array.GetValue(i));
                }
                return ret;
            }
            // GetTypeCode chooses the writer call by numeric type; any type not listed here is
            // treated as a nested struct.
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte: return writer.writeUInt8((byte) value);
                case TypeCode.SByte: return writer.writeInt8((sbyte) value);
                case TypeCode.Int16: return writer.writeInt16((short) value);
                case TypeCode.UInt16: return writer.writeUInt16((ushort) value);
                case TypeCode.Int32: return writer.writeInt32((int) value);
                case TypeCode.UInt32: return writer.writeUInt32((uint) value);
                case TypeCode.Int64: return writer.writeInt64((long) value);
                case TypeCode.UInt64: return writer.writeUInt64((ulong) value);
                case TypeCode.Single: return writer.writeFloat((float) value);
                case TypeCode.Double: return writer.writeDouble((double) value);
                // A null nested struct is written as a newly constructed instance, so its bytes
                // take the same layout as a filled one.
                default: return Write(writer, value ?? Activator.CreateInstance(type));
            }
        }

        /// <summary>
        /// Reads what Write wrote into st's fields, allocating arrays and null nested structs.
        /// </summary>
        public static TdrError.ErrorType Read(TdrReadBuf reader, object st)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            foreach (FieldInfo field in st.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                // The current value is passed in, so an existing nested struct is filled in place
                // rather than replaced.
                object value = field.GetValue(st);
                if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = ReadValue(reader, field.FieldType, ref value);
                // SetValue runs even after an error; ReadValue was skipped in that case, so the
                // field gets its own value back.
                field.SetValue(st, value);
            }
            return ret;
        }

        private static TdrError.ErrorType ReadValue(TdrReadBuf reader, Type type, ref object value)
        {
            TdrError.ErrorType ret;
            if (type.IsArray)
            {
                uint count = 0;
                ret = reader.readUInt32(ref count);
                // A count larger than the bytes left is rejected before allocation, so a corrupt
                // count cannot create an array bigger than the rest of the package: with 8 bytes
                // left and a count of 1000, nothing is allocated.
                if (ret != TdrError.ErrorType.TDR_NO_ERROR || count > reader.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                // An array is always newly allocated at the count that was read, replacing
                // whatever the field held.
                Array array = Array.CreateInstance(type.GetElementType(), (int) count);
                if (type == typeof(byte[]))
                {
                    // A byte array is filled in one call, and the loop below skips it.
                    ret = reader.readCString((byte[]) array);
                }
                for (int i = 0; i < count && type != typeof(byte[]) && ret == TdrError.ErrorType.TDR_NO_ERROR; i++)
                {
                    // Each item starts as null, so a nested struct item is constructed fresh in
                    // the default case.
                    object item = null;
                    ret = ReadValue(reader, type.GetElementType(), ref item);
                    array.SetValue(item, i);
                }
                value = array;
                return ret;
            }
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte: { byte v = 0; ret = reader.readUInt8(ref v); value = v; return ret; }
                case TypeCode.SByte: { sbyte v = 0; ret = reader.readInt8(ref v); value = v; return ret; }
                case TypeCode.Int16: { short v = 0; ret = reader.readInt16(ref v); value = v; return ret; }
                case TypeCode.UInt16: { ushort v = 0; ret = reader.readUInt16(ref v); value = v; return ret; }
                case TypeCode.Int32: { int v = 0; ret = reader.readInt32(ref v); value = v; return ret; }
                case TypeCode.UInt32: { uint v = 0; ret = reader.readUInt32(ref v); value = v; return ret; }
                case TypeCode.Int64: { long v = 0; ret = reader.readInt64(ref v); value = v; return ret; }
                case TypeCode.UInt64: { ulong v = 0; ret = reader.readUInt64(ref v); value = v; return ret; }
                case TypeCode.Single: { float v = 0; ret = reader.readFloat(ref v); value = v; return ret; }
                case TypeCode.Double: { double v = 0; ret = reader.readDouble(ref v); value = v; return ret; }
                default:
                    // A null nested field is constructed before it is filled, matching how Write
                    // treats null.
                    if (value == null)
                    {
                        value = Activator.CreateInstance(type);
                    }
                    return Read(reader, value);
            }
        }
    }
  }
