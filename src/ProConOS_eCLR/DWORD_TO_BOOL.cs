/*
 * Converts a DWORD to BOOL: any non-zero value, e.g. 0x80000000, gives TRUE. Every input maps to a
 * result, so ENO is always true.
 */
namespace ProConOS_eCLR {
	using System.Iec61131Lib;

	///<summary>DWORD to BOOL</summary>
	[FUNCTION("BOOL", IsInline = true)]
	public static class DWORD_TO_BOOL {
		public static bool __Process([NameVisible(false)][VAR_INPUT("DWORD")]uint IN) => IN != 0;

		public static bool __Process_ENO(out bool OUT, [NameVisible(false)][VAR_INPUT("DWORD")]uint IN) {
			OUT = IN != 0;
			return true;
		}
	}
}
