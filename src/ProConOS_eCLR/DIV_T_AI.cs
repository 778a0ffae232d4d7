/*
 * Divides a TIME value, held as a uint, by each IEC integer type, with one plain and one ENO
 * overload per divisor type. Signed divisors divide in long and cast the quotient back to uint,
 * and a negative divisor clears ENO. Unsigned divisors use plain uint division. In every ENO
 * variant, a zero divisor leaves IN1 as the output and returns false.
 */
namespace ProConOS_eCLR {
	using System;
	using System.Iec61131Lib;

	/// <summary>Division - Integer Version</summary>
	[Obsolete("Please use DIV_TIME instead.")]
	[FUNCTION("TIME", IsInline = true)]
	public static class DIV_T_AI {
		public static uint __Process([VAR_INPUT("TIME"), NameVisible(false)]uint IN1,
			[VAR_INPUT("ANY_INT", true), NameVisible(false)]ref Any IN2) {
			/// Replaced by overloads
			return 0;
		}

		public static uint __Process([NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("SINT", true)]sbyte IN2) {
			// Widening IN1 to long keeps its full unsigned range while the divisor keeps its sign.
			// A negative quotient then wraps in the cast, e.g. 1000 / -4 = -250 becomes
			// 4294967046.
			return (uint)((long)IN1 / IN2);
		}

		public static bool __Process_ENO(out uint DIV, [NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("SINT", true)]sbyte IN2) {
			if (IN2 == 0) {
				DIV = IN1;
				return false;
			}
			// The quotient is assigned before the sign test, so a negative divisor still yields
			// the wrapped value alongside ENO false.
			DIV = (uint)((long)IN1 / IN2);
			if (IN2 < 0) {
				return false;
			}
			return true;
		}

		public static uint __Process([NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("USINT", true)]byte IN2) {
			// Both operands are unsigned, so the quotient never exceeds IN1 and needs no range
			// check.
			return IN1 / IN2;
		}

		public static bool __Process_ENO(out uint DIV, [NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("USINT", true)]byte IN2) {
			if (IN2 == 0) {
				DIV = IN1;
				return false;
			}
			DIV = IN1 / IN2;
			return true;
		}

		public static uint __Process([NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("INT", true)]short IN2) {
			return (uint)((long)IN1 / IN2);
		}

		public static bool __Process_ENO(out uint DIV, [NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("INT", true)]short IN2) {
			if (IN2 == 0) {
				DIV = IN1;
				return false;
			}
			DIV = (uint)((long)IN1 / IN2);
			if (IN2 < 0) {
				return false;
			}
			return true;
		}

		public static uint __Process([NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("UINT", true)]ushort IN2) {
			return IN1 / IN2;
		}

		public static bool __Process_ENO(out uint DIV, [NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("UINT", true)]ushort IN2) {
			if (IN2 == 0) {
				DIV = IN1;
				return false;
			}
			DIV = IN1 / IN2;
			return true;
		}

		public static uint __Process([NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("DINT", true)]int IN2) {
			return (uint)((long)IN1 / IN2);
		}

		public static bool __Process_ENO(out uint DIV, [NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("DINT", true)]int IN2) {
			if (IN2 == 0) {
				DIV = IN1;
				return false;
			}
			DIV = (uint)((long)IN1 / IN2);
			if (IN2 < 0) {
				return false;
			}
			return true;
		}

		public static uint __Process([NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("UDINT", true)]uint IN2) {
			return IN1 / IN2;
		}

		public static bool __Process_ENO(out uint DIV, [NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("UDINT", true)]uint IN2) {
			if (IN2 == 0) {
				DIV = IN1;
				return false;
			}
			DIV = IN1 / IN2;
			return true;
		}

		public static uint __Process([NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("LINT", true)]long IN2) {
			// A LINT divisor larger than IN1 gives a quotient of 0, e.g. 1000 / 5000000000.
			return (uint)((long)IN1 / IN2);
		}

		public static bool __Process_ENO(out uint DIV, [NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("LINT", true)]long IN2) {
			if (IN2 == 0) {
				DIV = IN1;
				return false;
			}
			DIV = (uint)((long)IN1 / IN2);
			if (IN2 < 0) {
				return false;
			}
			return true;
		}
	}
}
