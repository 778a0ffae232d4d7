/*
 * Reserves a fixed 2048-byte block for a byte array indexed from 1 to 2048, with Anchor as its
 * first byte at offset zero.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Explicit, Size = 2048)]
    public struct MB2_COM_ARR_B_1_2048    // 1 <= x <= 2048
    {
        [FieldOffset(0)]
        public Byte Anchor;
        public const int LB = 1;    // array 'lower bound'
        public const int UB = 2048;  // array 'upper bound'
        public void ctor() { }
        public void rctor() { }
    }
}
