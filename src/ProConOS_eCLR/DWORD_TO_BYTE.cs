/*
 * Converts a DWORD to BYTE by keeping the low 8 bits. The ENO variant reports whether IN was at
 * most 255, so 0x1FF gives 0xFF with ENO false.
 */
namespace ProConOS_eCLR {
	using System.Iec61131Lib;

	///<summary>DWORD to BYTE with range check</summary>
	[FUNCTION("BYTE", IsInline = true)]
	public static class DWORD_TO_BYTE {
		public static byte __Process([NameVisible(false)][VAR_INPUT("DWORD")]uint IN) => (byte)IN;

		public static bool __Process_ENO(out byte OUT, [VAR_INPUT("DWORD"), NameVisible(false)]uint IN) {
			OUT = (byte)IN;
			return IN <= byte.MaxValue;
		}
	}
}
