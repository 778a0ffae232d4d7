/*
 * Block of bool elements indexed 3000 to 4015, where 4015 - 3000 + 1 gives 1016 elements for 1016
 * bytes.
 */
using System.Runtime.InteropServices;

namespace ProConOS_eCLR
{
	[StructLayout(LayoutKind.Explicit, Size=1016)]
	public struct arrModbus2_x_3000_3999
	{
		public const int LB = 3000;
		public const int UB = 4015;
		[FieldOffset(0)] public bool Anchor;
		public void ctor() { }
		public void rctor() { }
	} // end struct
} // end namespace
