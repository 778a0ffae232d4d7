/*
 * Converts a DWORD to LREAL. A double represents every 32-bit unsigned integer exactly, so ENO is
 * always true.
 */
namespace ProConOS_eCLR {
	using System.Iec61131Lib;

	///<summary>DWORD to LREAL without range check</summary>
	[FUNCTION("LREAL", IsInline = true)]
	public static class DWORD_TO_LREAL {
		public static double __Process([NameVisible(false)][VAR_INPUT("DWORD")]uint IN) => IN;

		public static bool __Process_ENO(out double OUT, [VAR_INPUT("DWORD"), NameVisible(false)]uint IN) {
			OUT = IN;
			return true;
		}
	}
}
