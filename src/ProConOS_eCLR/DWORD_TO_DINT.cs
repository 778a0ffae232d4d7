/*
 * Reinterprets a DWORD as a DINT: inputs above int.MaxValue become negative, e.g. 0xFFFFFFFF gives
 * -1. ENO is always true.
 */
namespace ProConOS_eCLR {
	using System.Iec61131Lib;

	///<summary>DWORD to DINT</summary>
	[FUNCTION("DINT", IsInline = true)]
	public static class DWORD_TO_DINT {
		public static int __Process([VAR_INPUT("DWORD"), NameVisible(false)]uint IN) => (int)IN;

		public static bool __Process_ENO(out int OUT, [NameVisible(false)][VAR_INPUT("DWORD")]uint IN) {
			OUT = (int)IN;
			return true;
		}
	}
}
