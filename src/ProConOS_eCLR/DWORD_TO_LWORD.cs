/*
 * Zero-extends a DWORD into the low half of an LWORD. No bits are lost, so ENO is always true.
 */
namespace ProConOS_eCLR {
	using System.Iec61131Lib;

	///<summary>DWORD to LWORD</summary>
	[FUNCTION("LWORD", IsInline = true)]
	public static class DWORD_TO_LWORD {
		public static ulong __Process([NameVisible(false)][VAR_INPUT("DWORD")]uint IN) => IN;

		public static bool __Process_ENO(out ulong OUT, [VAR_INPUT("DWORD"), NameVisible(false)]uint IN) {
			OUT = IN;
			return true;
		}
	}
}
