/*
 * Zero-extends a DWORD into a LINT. Every 32-bit unsigned value fits in a long, so ENO is always
 * true.
 */
namespace ProConOS_eCLR {
	using System.Iec61131Lib;

	///<summary>DWORD to LINT</summary>
	[FUNCTION("LINT", IsInline = true)]
	public static class DWORD_TO_LINT {
		public static long __Process([VAR_INPUT("DWORD"), NameVisible(false)]uint IN) => IN;

		public static bool __Process_ENO(out long OUT, [NameVisible(false)][VAR_INPUT("DWORD")]uint IN) {
			OUT = IN;
			return true;
		}
	}
}
