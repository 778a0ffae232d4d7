/*
 * Fixed 17-byte block of byte elements indexed 1 to 17, so 17 elements fill the size and Anchor is
 * at offset 0.
 */
using System.Runtime.InteropServices;

namespace ProConOS_eCLR
{
	[StructLayout(LayoutKind.Explicit, Size=17)]
	public struct MB2_AXL_RSUNI2_ARR_B_1_17
	{
		public const int LB = 1;
		public const int UB = 17;
		[FieldOffset(0)] public byte Anchor;
		public void ctor() { }
		public void rctor() { }
	} // end struct
} // end namespace
