using System;
using System.Globalization;
using System.Numerics;

namespace GalsaVia.bll
{
    // The signed 128-bit integer License (Global.cs) turns the machine's UUID into its key with: values wrap
    // around at 128 bits as the machine type does.
    public struct Int128 : IComparable<Int128>
    {
        private static readonly BigInteger Modulus = BigInteger.One << 128;
        private static readonly BigInteger MaxValue = (BigInteger.One << 127) - 1;

        private readonly BigInteger value;

        private Int128(BigInteger v)
        {
            v %= Modulus;
            if (v < 0)
                v += Modulus;
            value = v > MaxValue ? v - Modulus : v;
        }

        // Reads the base-36 digits (0-9, A-Z) that License.ce_convertToBase36 writes.
        public static Int128 Parse(string s)
        {
            BigInteger v = BigInteger.Zero;
            foreach (char c in s.Trim().ToUpperInvariant())
            {
                int d = c >= '0' && c <= '9' ? c - '0' : c >= 'A' && c <= 'Z' ? c - 'A' + 10 : -1;
                if (d < 0)
                    throw new FormatException("Int128: not a base-36 digit: " + c);
                v = v * 36 + d;
            }
            return new Int128(v);
        }

        public static Int128 Parse(string s, NumberStyles style)
        {
            // A hex UUID is unsigned: a leading 0 keeps BigInteger from reading its top bit as a sign.
            if ((style & NumberStyles.AllowHexSpecifier) != 0)
                s = "0" + s;
            return new Int128(BigInteger.Parse(s, style, CultureInfo.InvariantCulture));
        }

        public static explicit operator Int128(int v) { return new Int128(v); }
        public static explicit operator Int128(long v) { return new Int128(v); }
        public static explicit operator long(Int128 v) { return (long)v.value; }
        public static explicit operator int(Int128 v) { return (int)v.value; }

        public static Int128 operator %(Int128 a, Int128 b) { return new Int128(a.value % b.value); }
        public static Int128 operator /(Int128 a, Int128 b) { return new Int128(a.value / b.value); }
        public static Int128 operator *(Int128 a, Int128 b) { return new Int128(a.value * b.value); }
        public static bool operator <(Int128 a, Int128 b) { return a.value < b.value; }
        public static bool operator >(Int128 a, Int128 b) { return a.value > b.value; }
        public static bool operator ==(Int128 a, Int128 b) { return a.value == b.value; }
        public static bool operator !=(Int128 a, Int128 b) { return a.value != b.value; }

        public int CompareTo(Int128 other) { return value.CompareTo(other.value); }
        public override bool Equals(object obj) { return obj is Int128 && ((Int128)obj).value == value; }
        public override int GetHashCode() { return value.GetHashCode(); }
        public override string ToString() { return value.ToString(CultureInfo.InvariantCulture); }
    }
}
