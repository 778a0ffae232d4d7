/*
 * Reserves 1968 bytes for a Boolean array indexed from 1 to 1968, one byte per element, with
 * Anchor at offset zero.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Explicit, Size = 1968)]
    public struct arrModbus2_X_1_1968    // 1 <= x <= 1968
    {
        [FieldOffset(0)]
        public Boolean Anchor;
        public const int LB = 1;    // array 'lower bound'
        public const int UB = 1968; // array 'upper bound'
        public void ctor() { }
        public void rctor() { }
    }
}
