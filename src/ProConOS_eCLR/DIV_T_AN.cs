/*
 * Divides a TIME value, held as a uint, by any IEC numeric type, with one plain and one ENO
 * overload per divisor type. Integer divisors behave as in DIV_T_AI: signed ones divide in long,
 * wrap back to uint and clear ENO when negative; unsigned ones use uint division; a zero divisor
 * returns IN1 with ENO false. REAL and LREAL divisors follow the same zero and sign tests and then
 * also compare the divisor's raw bits with the FLOAT or DOUBLE constants.
 */
namespace ProConOS_eCLR {
	using System;
	using System.Iec61131Lib;

	/// <summary>Division - Number Version</summary>
	[Obsolete("Please use DIV_TIME instead.")]
	[FUNCTION("TIME", IsInline = true)]
	public static class DIV_T_AN {
		public static uint __Process([NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("ANY_NUM", true)]ref Any IN2) {
			/// Replaced by overloads
			return 0;
		}

		public static uint __Process([NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("SINT", true)]sbyte IN2) {
			// e.g. 90000 / -3 gives -30000 in long, which the cast wraps to 4294937296.
			return (uint)((long)IN1 / IN2);
		}

		public static bool __Process_ENO(out uint DIV, [NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("SINT", true)]sbyte IN2) {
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

		public static uint __Process([NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("USINT", true)]byte IN2) {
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
			return (uint)((long)IN1 / IN2);
		}

		/// <summary>
		/// On a zero divisor OUT is IN1 and ENO is false; a negative divisor also gives false.
		/// </summary>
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

		public static uint __Process([NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("REAL", true)]float IN2) {
			// IN1 is converted to float first, and a float holds integers exactly only up to 2^24,
			// so 16777217 becomes 16777216 before dividing; the cast to uint then drops the
			// fraction.
			return (uint)((float)IN1 / IN2);
		}

		public static unsafe bool __Process_ENO(out uint DIV, [NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("REAL", true)]float IN2) {
			if (IN2 == 0) {
				DIV = IN1;
				return false;
			}
			DIV = (uint)((float)IN1 / IN2);
			// Negative infinity is already rejected here. Positive infinity gets past this test,
			// divides IN1 down to 0 and is caught by the bit check below.
			if (IN2 < 0) {
				return false;
			}
			float IN2_TEMP = IN2;
			// The divisor's raw bits are read through a pointer so they can be compared with the
			// FLOAT constants.
			uint IN2_uint = *(uint*)&IN2_TEMP;
			// A NaN divisor passes both the zero test and the negative test, since comparisons
			// with NaN are false, so it is caught only here.
			if ((IN2_uint & FLOAT.INFINITY_MASK) == FLOAT.INFINITY || IN2_uint == FLOAT.NAN) {
				return false;
			}
			return true;
		}

		public static uint __Process([NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("LREAL", true)]double IN2) {
			// A uint converts to double exactly, so unlike the REAL variant no precision of IN1 is
			// lost; e.g. 16777217 / 1.0 stays 16777217.
			return (uint)(IN1 / IN2);
		}

		public static unsafe bool __Process_ENO(out uint DIV, [NameVisible(false)][VAR_INPUT("TIME")]uint IN1, [NameVisible(false)][VAR_INPUT("LREAL", true)]double IN2) {
			if (IN2 == 0) {
				DIV = IN1;
				return false;
			}
			DIV = (uint)(IN1 / IN2);
			if (IN2 < 0) {
				return false;
			}
			// IN2 is a value parameter, so its address is taken without a temporary copy. Its
			// 64-bit pattern is compared exactly with the three DOUBLE constants.
			ulong IN2_ulong = (ulong)*(long*)&IN2;
			if (IN2_ulong == DOUBLE.INFINITY || IN2_ulong == DOUBLE.MINFINITY || IN2_ulong == DOUBLE.NAN) {
				return false;
			}
			return true;
		}
	}
}
