/*
 * Converts a DINT to ULINT with a sign-extending cast, so -1 becomes 0xFFFFFFFFFFFFFFFF. The ENO
 * variant is false for any negative input and true otherwise.
 */
namespace ProConOS_eCLR {
	using System.Iec61131Lib;

	///<summary>DINT to ULINT</summary>
	[FUNCTION("ULINT", IsInline = true)]
	public static class DINT_TO_ULINT {
		public static ulong __Process([VAR_INPUT("DINT"), NameVisible(false)]int IN) => (ulong)IN;

		public static bool __Process_ENO(out ulong OUT, [VAR_INPUT("DINT"), NameVisible(false)]int IN) {
			OUT = (ulong)IN;
			return IN >= 0;
		}
	}
}
