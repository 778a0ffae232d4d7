/*
 * Fixed 20-byte block of byte elements indexed 0 to 19, with Anchor at offset 0 as the first
 * element.
 */
using System.Runtime.InteropServices;

namespace ProConOS_eCLR
{
	[StructLayout(LayoutKind.Explicit, Size=20)]
	public struct MB2_AXL_RSUNI2_ARR_B_0_19
	{
		public const int LB = 0;
		public const int UB = 19;
		[FieldOffset(0)] public byte Anchor;
		public void ctor() { }
		public void rctor() { }
	} // end struct
} // end namespace
