/*
 * Block of bool elements indexed 4000 to 5015, where 5015 - 4000 + 1 gives 1016 elements for 1016
 * bytes.
 */
using System.Runtime.InteropServices;

namespace ProConOS_eCLR
{
	[StructLayout(LayoutKind.Explicit, Size=1016)]
	public struct arrModbus2_x_4000_4999
	{
		public const int LB = 4000;
		public const int UB = 5015;
		[FieldOffset(0)] public bool Anchor;
		public void ctor() { }
		public void rctor() { }
	} // end struct
} // end namespace
