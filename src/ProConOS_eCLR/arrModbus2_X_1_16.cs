/*
 * Reserves 16 bytes for a Boolean array indexed from 1 to 16, one byte per element, with Anchor at
 * offset zero.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Explicit, Size = 16)]
    public struct arrModbus2_X_1_16    // 1 <= x <= 16
    {
        [FieldOffset(0)]
        public Boolean Anchor;
        public const int LB = 1;    // array 'lower bound'
        public const int UB = 16;   // array 'upper bound'
        public void ctor() { }
        public void rctor() { }
    }
}
