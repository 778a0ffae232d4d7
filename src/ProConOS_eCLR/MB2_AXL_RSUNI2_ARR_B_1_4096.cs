/*
 * Reserves a fixed 4096-byte block for a byte array indexed from 1 to 4096, with Anchor as its
 * first byte at offset zero; the size is (4096 - 1 + 1) * 1 byte.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Explicit, Size = 4096)]
    public struct MB2_AXL_RSUNI2_ARR_B_1_4096    // 1 <= x <= 4096
    {
        [FieldOffset(0)]
        public Byte Anchor;
        public const int LB = 1;    // array 'lower bound'
        public const int UB = 4096; // array 'upper bound'
        public void ctor() { }
        public void rctor() { }
    }
}
