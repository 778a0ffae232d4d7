/*
 * Block of ushort elements indexed 0 to 124: 125 elements of 2 bytes each give the 250-byte size.
 */
using System.Runtime.InteropServices;

namespace ProConOS_eCLR
{
	[StructLayout(LayoutKind.Explicit, Size=250)]
	public struct arrModbus2_w_0_124
	{
		public const int LB = 0;
		public const int UB = 124;
		[FieldOffset(0)] public ushort Anchor;
		public void ctor() { }
		public void rctor() { }
	} // end struct
} // end namespace
