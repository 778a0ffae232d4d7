/*
 * Block of ushort elements indexed 2000 to 2999: 1000 elements of 2 bytes each fill 2000 bytes
 * from Anchor.
 */
using System.Runtime.InteropServices;

namespace ProConOS_eCLR
{
	[StructLayout(LayoutKind.Explicit, Size=2000)]
	public struct arrModbus2_w_2000_2999
	{
		public const int LB = 2000;
		public const int UB = 2999;
		[FieldOffset(0)] public ushort Anchor;
		public void ctor() { }
		public void rctor() { }
	} // end struct
} // end namespace
