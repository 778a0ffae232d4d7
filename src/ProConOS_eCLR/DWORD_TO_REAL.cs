/*
 * Converts a DWORD to REAL. ENO is true only up to 0x1000000 (2^24), the range where a float holds
 * every integer exactly; 16777217 rounds to 16777216 with ENO false.
 */
namespace ProConOS_eCLR {
	using System.Iec61131Lib;

	///<summary>DWORD to REAL with range check</summary>
	[FUNCTION("REAL", IsInline = true)]
	public static class DWORD_TO_REAL {
		public static float __Process([NameVisible(false)][VAR_INPUT("DWORD")]uint IN) => (float)IN;

		public static bool __Process_ENO(out float OUT, [NameVisible(false)][VAR_INPUT("DWORD")]uint IN) {
			OUT = (float)IN;
			return IN <= 0x1000000;
		}
	}
}
