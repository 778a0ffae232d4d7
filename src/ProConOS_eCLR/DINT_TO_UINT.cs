/*
 * Converts a DINT to UINT by keeping the low 16 bits. The ENO variant is true only for 0..65535,
 * so 70000 gives 4464 and -1 gives 65535, both with ENO false.
 */
namespace ProConOS_eCLR {
	using System.Iec61131Lib;

	/// <summary>DINT to UINT with range check</summary>
	[FUNCTION("UINT", IsInline = true)]
	public static class DINT_TO_UINT {
		public static ushort __Process([VAR_INPUT("DINT"), NameVisible(false)]int IN) => (ushort)IN;

		public static bool __Process_ENO(out ushort OUT, [VAR_INPUT("DINT"), NameVisible(false)]int IN) {
			OUT = (ushort)IN;
			return IN >= 0 && IN <= ushort.MaxValue;
		}
	}
}
