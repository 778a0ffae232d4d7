/*
 * Reserves 250 bytes for an array of 125 UInt16 words indexed from 1 to 125, since (125 - 1 + 1) *
 * 2 bytes = 250, with Anchor at offset zero.
 */
namespace ProConOS_eCLR
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Explicit, Size = 250)]
    public struct arrModbus2_W_1_125    // 1 <= x <= 125
    {
        [FieldOffset(0)]
        public UInt16 Anchor;
        public const int LB = 1;    // array 'lower bound'
        public const int UB = 125;  // array 'upper bound'
        public void ctor() { }
        public void rctor() { }
    }
}
