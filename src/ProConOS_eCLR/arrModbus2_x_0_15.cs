/*
 * Block of bool elements indexed 0 to 15, where 16 elements fill the 16-byte size at one byte
 * each.
 */
using System.Runtime.InteropServices;

namespace ProConOS_eCLR
{
	[StructLayout(LayoutKind.Explicit, Size=16)]
	public struct arrModbus2_x_0_15
	{
		public const int LB = 0;
		public const int UB = 15;
		[FieldOffset(0)] public bool Anchor;
		public void ctor() { }
		public void rctor() { }
	} // end struct
} // end namespace
