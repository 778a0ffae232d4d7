/*
 * Converts a DINT to WORD by keeping the low 16 bits. The ENO variant is true only for 0..65535,
 * so -1 gives 0xFFFF and 65536 gives 0, both with ENO false.
 */
namespace ProConOS_eCLR {
	using System.Iec61131Lib;

	///<summary>DINT to WORD with range check</summary>
	[FUNCTION("WORD", IsInline = true)]
	public static class DINT_TO_WORD {
		public static ushort __Process([VAR_INPUT("DINT"), NameVisible(false)]int IN) => (ushort)IN;

		public static bool __Process_ENO(out ushort OUT, [VAR_INPUT("DINT"), NameVisible(false)]int IN) {
			OUT = (ushort)IN;
			return IN >= 0 && IN <= ushort.MaxValue;
		}
	}
}
