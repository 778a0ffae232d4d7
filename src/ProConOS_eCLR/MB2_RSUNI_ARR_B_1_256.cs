/*
 * Reserves a fixed 256-byte block for a byte array indexed from 1 to 256, with Anchor as its first
 * byte at offset zero.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Explicit, Size = 256)]
    public struct MB2_RSUNI_ARR_B_1_256    // 1 <= x <= 256
    {
        [FieldOffset(0)]
        public Byte Anchor;
        public const int LB = 1;    // array 'lower bound'
        public const int UB = 256;  // array 'upper bound'
        public void ctor() { }
        public void rctor() { }
    }
}
