/*
 * Fixed 256-byte block of byte elements indexed 0 to 255, with Anchor at offset 0; ctor and rctor
 * have empty bodies.
 */
using System.Runtime.InteropServices;

namespace ProConOS_eCLR
{
	[StructLayout(LayoutKind.Explicit, Size=256)]
	public struct PND_IO_256
	{
		public const int LB = 0;
		public const int UB = 255;
		[FieldOffset(0)] public byte Anchor;
		public void ctor() { }
		public void rctor() { }
	} // end struct
} // end namespace
