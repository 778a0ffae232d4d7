/*
 * Converts a DINT to USINT by keeping the low 8 bits. The ENO variant is true only for 0..255, so
 * 300 gives 44 and -1 gives 255, both with ENO false.
 */
namespace ProConOS_eCLR {
	using System.Iec61131Lib;

	///<summary>DINT to USINT with range check</summary>
	[FUNCTION("USINT", IsInline = true)]
	public static class DINT_TO_USINT {
		public static byte __Process([VAR_INPUT("DINT"), NameVisible(false)]int IN) => (byte)IN;

		public static bool __Process_ENO(out byte OUT, [VAR_INPUT("DINT"), NameVisible(false)]int IN) {
			OUT = (byte)IN;
			return IN >= 0 && IN <= byte.MaxValue;
		}
	}
}
