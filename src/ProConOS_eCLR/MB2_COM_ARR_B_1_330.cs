/*
 * Reserves a fixed 330-byte block for a byte array indexed from 1 to 330, with Anchor as its first
 * byte at offset zero.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Explicit, Size = 330)]
    public struct MB2_COM_ARR_B_1_330    // 1 <= x <= 330
    {
        [FieldOffset(0)]
        public Byte Anchor;
        public const int LB = 1;    // array 'lower bound'
        public const int UB = 330;  // array 'upper bound'
        public void ctor() { }
        public void rctor() { }
    }
}
