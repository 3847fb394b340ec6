/*
 * Stores game values in wrapper objects that keep them as a long. TCrypto<T>.Value converts on
 * every set and get. Each typed subclass adds implicit conversions, so it can stand in for byte,
 * bool, int, float, long or uint. FloatCrypto replaces the conversion with one that copies the
 * float's bit pattern. FastBitConv writes primitives into a byte array the caller supplies.
 */
using System;
using Assets.Scripts.Common;

namespace Assets.Scripts.Common.Security.BaseDataTypes
{
    public class CryptoBase
    {
        public static CrackHandler crackHandler;

        public CryptoBase()
        {

        }

        protected static void NotifyCrack()
        {
        }
    }

    public class TCrypto<T> : CryptoBase
    {
        //校验码
        protected byte CheckCode = 0xff;
        protected long InternalValue;

        protected long tick;
        protected byte[] bytes;

        public TCrypto()
        {
        }

        /// <summary>
        /// The value stays as a long between accesses, and each read converts InternalValue back to
        /// T.
        /// </summary>
        public T Value
        {
            get { return FromInternal(InternalValue); }
            set
            {
                InternalValue = ToInternal(value);
            }
        }

        /// <summary>
        /// Convert.ToInt64 maps true to 1 and false to 0, and rounds fractions to the nearest even
        /// integer, so 2.5f would become 2; FloatCrypto overrides this method to keep the exact
        /// bits.
        /// </summary>
        protected virtual long ToInternal(T value)
        {
            return Convert.ToInt64(value);
        }

        /// <summary>
        /// Convert.ChangeType throws OverflowException when the long does not fit T, for example
        /// 300 for byte; for bool, any nonzero value gives true.
        /// </summary>
        protected virtual T FromInternal(long value)
        {
            return (T)Convert.ChangeType(value, typeof(T));
        }
    }

    public class ByteCrypto : TCrypto<byte>
    {
        /// <summary>
        /// A default wrapper reads as zero because InternalValue starts at 0; the same holds for
        /// the other types, which give false, 0 or 0.0f.
        /// </summary>
        public ByteCrypto() : base() { }
        public ByteCrypto(byte n) : base() { Value = n; }

        /// <summary>
        /// Assigning a byte builds a new wrapper object; it does not update an existing one.
        /// </summary>
        public static implicit operator ByteCrypto(byte value)
        {
            return new ByteCrypto(value);
        }

        /// <summary>
        /// Reading a null ByteCrypto as a byte throws NullReferenceException, and so do the
        /// matching operators on the other wrappers.
        /// </summary>
        public static implicit operator byte(ByteCrypto crypto)
        {
            return crypto.Value;
        }
    }

    /// <summary>
    /// true is stored as 1 and false as 0.
    /// </summary>
    public class BoolCrypto : TCrypto<bool>
    {
        public BoolCrypto() : base() { }
        public BoolCrypto(bool b) : base() { Value = b; }

        public static implicit operator BoolCrypto(bool value)
        {
            return new BoolCrypto(value);
        }

        public static implicit operator bool(BoolCrypto crypto)
        {
            return crypto.Value;
        }
    }

    public class IntCrypto : TCrypto<Int32>
    {
        public IntCrypto() : base() { }
        public IntCrypto(Int32 n) : base() { Value = n; }

        public static implicit operator IntCrypto(Int32 value)
        {
            return new IntCrypto(value);
        }

        public static implicit operator Int32(IntCrypto crypto)
        {
            return crypto.Value;
        }
    }

    public class FloatCrypto : TCrypto<float>
    { 
        private byte[] buff0;
        private byte[] buff1;

        public FloatCrypto() : base() { }

        public FloatCrypto(float n) : base() { Value = n; }

        public static implicit operator FloatCrypto(float value)
        {
            return new FloatCrypto(value);
        }

        public static implicit operator float(FloatCrypto crypto)
        {
            return crypto.Value;
        }

        /// <summary>
        /// The float's own bit pattern.
        /// </summary>
        protected override long ToInternal(float value)
        {
            // The 32-bit pattern is sign-extended into the long: 1.0f is stored as 1065353216, and
            // a negative float has its top bit set, so it becomes a negative long. The (int) cast
            // in FromInternal recovers the same bits.
            return BitConverter.SingleToInt32Bits(value);
        }

        protected override float FromInternal(long value)
        {
            return BitConverter.Int32BitsToSingle((int)value);
        }
    }

    /// <summary>
    /// Base ToInternal and FromInternal hand a long back unchanged, so this wrapper keeps the value
    /// exactly.
    /// </summary>
    public class LongCrypto : TCrypto<System.Int64>
    {
        public LongCrypto() : base() { }
        public LongCrypto(System.Int64 n) : base() { Value = n; }

        public static implicit operator LongCrypto(System.Int64 value)
        {
            return new LongCrypto(value);
        }

        public static implicit operator System.Int64(LongCrypto crypto)
        {
            return crypto.Value;
        }
    }

    /// <summary>
    /// Every UInt32 value fits in the long, so values above int.MaxValue round-trip exactly;
    /// 4000000000 is stored as 4000000000.
    /// </summary>
    public class UintCrypto : TCrypto<UInt32>
    {
        public UintCrypto() : base() { }
        public UintCrypto(uint n) : base() { Value = n; }

        public static implicit operator UintCrypto(UInt32 value)
        {
            return new UintCrypto(value);
        }

        public static implicit operator UInt32(UintCrypto crypto)
        {
            return crypto.Value;
        }
    }

    /// <summary>
    /// Each overload writes from index 0 and expects target to be long enough: 1 byte for bool, 2
    /// for char and short, 4 for int and float, 8 for long and double. An integer overload given a
    /// shorter array throws IndexOutOfRangeException.
    /// </summary>
    public static class FastBitConv
    {
        public static void GetBytes(bool value, byte[] target)
        {
            target[0] = (byte)(value ? 1 : 0);
        }

        public static void GetBytes(char value, byte[] target)
        {
            // char is unsigned 16-bit, so the shift alone leaves only the high byte and needs no
            // mask.
            target[0] = (byte)(value & 0xFF);
            target[1] = (byte)(value >> 8);
        }

        public static void GetBytes(short value, byte[] target)
        {
            target[0] = (byte)(value & 0xFF);
            target[1] = (byte)((value >> 8) & 0xFF);
        }

        /// <summary>
        /// The lowest byte goes first: 0x12345678 is written as 78 56 34 12.
        /// </summary>
        public static void GetBytes(int value, byte[] target)
        {
            target[0] = (byte)(value);
            target[1] = (byte)((value >> 8) & 0xFF);
            target[2] = (byte)((value >> 0x10) & 0xFF);
            target[3] = (byte)((value >> 0x18) & 0xFF);
        }

        public static void GetBytes(long value, byte[] target)
        {
            target[0] = (byte)(value);
            target[1] = (byte)((value >> 8) & 0xFF);
            target[2] = (byte)((value >> 0x10) & 0xFF);
            target[3] = (byte)((value >> 0x18) & 0xFF);
            target[4] = (byte)((value >> 0x20) & 0xFF);
            target[5] = (byte)((value >> 0x28) & 0xFF);
            target[6] = (byte)((value >> 0x30) & 0xFF);
            target[7] = (byte)((value >> 0x38) & 0xFF);
        }

        public static void GetBytes(float value, byte[] target)
        {
            // fixed pins target while the pointer write copies the float's in-memory bytes, so
            // byte order follows the running platform; the build must allow unsafe code.
            unsafe
            {
                fixed (byte* buffer = target)
                    *(float*)buffer = value;
            }
        }

        public static void GetBytes(double value, byte[] target)
        {
            unsafe
            {
                fixed (byte* buffer = target)
                    *(double*)buffer = value;
            }
        }
    }

}
