/*
 * Reserves a fixed 1023-byte block for a byte array indexed from 1 to 1023, with Anchor as its
 * first byte at offset zero; the size is (1023 - 1 + 1) * 1 byte.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Explicit, Size = 1023)]
    public struct MB2_AXL_RSUNI2_ARR_B_1_1023    // 1 <= x <= 1023
    {
        [FieldOffset(0)]
        public Byte Anchor;
        public const int LB = 1;    // array 'lower bound'
        public const int UB = 1023; // array 'upper bound'
        public void ctor() { }
        public void rctor() { }
    }
}
