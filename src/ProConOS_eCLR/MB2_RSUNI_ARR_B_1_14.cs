/*
 * Reserves a fixed 14-byte block for a byte array indexed from 1 to 14, with Anchor as its first
 * byte at offset zero.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Explicit, Size = 14)]
    public struct MB2_RSUNI_ARR_B_1_14    // 1 <= x <= 14
    {
        [FieldOffset(0)]
        public Byte Anchor;
        public const int LB = 1;    // array 'lower bound'
        public const int UB = 14;   // array 'upper bound'
        public void ctor() { }
        public void rctor() { }
    }
}
