/*
 * Converts a DWORD to INT by keeping the low 16 bits. ENO is true while IN fits in 16 bits, so
 * 0x12345 gives 0x2345 with ENO false.
 */
namespace ProConOS_eCLR {
	using System.Iec61131Lib;

	///<summary>DWORD to INT with range check</summary>
	[FUNCTION("INT", IsInline = true)]
	public static class DWORD_TO_INT {
		public static short __Process([NameVisible(false)][VAR_INPUT("DWORD")]uint IN) => (short)IN;

		public static bool __Process_ENO(out short OUT, [NameVisible(false)][VAR_INPUT("DWORD")]uint IN) {
			OUT = (short)IN;
			return IN <= ushort.MaxValue;
		}
	}
}
