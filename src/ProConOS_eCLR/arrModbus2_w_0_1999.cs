/*
 * Block of ushort elements indexed 0 to 1999: 2000 elements of 2 bytes each give the 4000-byte
 * size.
 */
using System.Runtime.InteropServices;

namespace ProConOS_eCLR
{
	[StructLayout(LayoutKind.Explicit, Size=4000)]
	public struct arrModbus2_w_0_1999
	{
		public const int LB = 0;
		public const int UB = 1999;
		[FieldOffset(0)] public ushort Anchor;
		public void ctor() { }
		public void rctor() { }
	} // end struct
} // end namespace
