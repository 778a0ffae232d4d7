using System.Iec61131Lib;
using Eclr;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Reads and writes a bit string (BOOL, BYTE, WORD, DWORD, LWORD) or integer held in an Any
    /// by its length, and shifts or rotates a bit string of a given width.
    /// </summary>
    internal static unsafe class BitString
    {
        public static ulong Get(ref Any a)
        {
            switch (a.nLength)
            {
                case 1: return *(byte*)a.pValue;
                case 2: return *(ushort*)a.pValue;
                case 4: return *(uint*)a.pValue;
                default: return *(ulong*)a.pValue;
            }
        }

        /// <summary>An ANY_INT value, sign-extended where its type is signed.</summary>
        public static long GetInt(ref Any a)
        {
            switch (Helper.GetType(a.pRuntimeTypeHandle))
            {
                case ECLType.EC_SINT: return *(sbyte*)a.pValue;
                case ECLType.EC_INT: return *(short*)a.pValue;
                case ECLType.EC_DINT: return *(int*)a.pValue;
                case ECLType.EC_LINT: return *(long*)a.pValue;
                default: return (long)Get(ref a);
            }
        }

        public static void Set(ref Any a, ulong v)
        {
            switch (a.nLength)
            {
                case 1: *(byte*)a.pValue = (byte)v; break;
                case 2: *(ushort*)a.pValue = (ushort)v; break;
                case 4: *(uint*)a.pValue = (uint)v; break;
                default: *(ulong*)a.pValue = v; break;
            }
        }

        public static ulong Mask(int bits)
        {
            return bits >= 64 ? ulong.MaxValue : (1UL << bits) - 1;
        }

        /// <summary>Shift left by n (right for a negative n), filling with zeros.</summary>
        public static ulong Shl(ulong v, long n, int bits)
        {
            if (n < 0) return Shr(v, -n, bits);
            return n >= bits ? 0 : (v << (int)n) & Mask(bits);
        }

        /// <summary>Shift right by n (left for a negative n), filling with zeros.</summary>
        public static ulong Shr(ulong v, long n, int bits)
        {
            if (n < 0) return Shl(v, -n, bits);
            return n >= bits ? 0 : (v & Mask(bits)) >> (int)n;
        }

        /// <summary>Rotate left by n (right for a negative n).</summary>
        public static ulong Rol(ulong v, long n, int bits)
        {
            int k = (int)(((n % bits) + bits) % bits);
            v &= Mask(bits);
            return k == 0 ? v : ((v << k) | (v >> (bits - k))) & Mask(bits);
        }
    }
}
