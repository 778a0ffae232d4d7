/*
 * Implements IEC division for each numeric type as a pair of overloads: __Process returns the
 * quotient, while __Process_ENO writes it to the out parameter and returns whether the division
 * was valid. The integer ENO variants check for a zero divisor before dividing, pass IN1 through
 * as the output and return false. The REAL and LREAL ENO variants return a NaN pattern for a zero
 * divisor. They also read the raw bits of the quotient and of both inputs and compare them with
 * the FLOAT or DOUBLE constants, so a match on any of the three clears ENO.
 */
namespace ProConOS_eCLR {
	using System;
	using System.Text;
	using System.Iec61131Lib;

	/// <summary>Division</summary>
	[FUNCTION("ANY_NUM", IsInline = true)]
	public static class DIV {
		/// <summary>
		/// Generic ANY_NUM signature with an empty body; the typed overloads below carry the
		/// arithmetic for each type.
		/// </summary>
		public static void __Process(ref Any DIV, [NameVisible(false)][VAR_INPUT("ANY_NUM", true)]ref Any IN1, [NameVisible(false)][VAR_INPUT("ANY_NUM", true)]ref Any IN2) {}

		public static byte __Process([NameVisible(false)]
										[VAR_INPUT("USINT", true)]byte IN1,
										[NameVisible(false)]
										[VAR_INPUT("USINT", true)]byte IN2) {
			// Both bytes are promoted to int before dividing, so the quotient is cast back to
			// byte; it cannot exceed IN1, so it always fits.
			return (byte)(IN1 / IN2);
		}

		public static bool __Process_ENO(out byte DIV,
										[NameVisible(false)][VAR_INPUT("USINT", true)]byte IN1,
										[NameVisible(false)][VAR_INPUT("USINT", true)]byte IN2) {
			// The divisor is tested before dividing. On zero, IN1 becomes the output and ENO is
			// false; the same handling repeats in the SINT, UINT, INT, UDINT and DINT variants.
			if (IN2 == 0) {
				DIV = IN1;
				return false;
			}
			else {
				DIV = (byte)(IN1 / IN2);
				return true;
			}
		}

		public static sbyte __Process([NameVisible(false)][VAR_INPUT("SINT", true)]sbyte IN1, [NameVisible(false)][VAR_INPUT("SINT", true)]sbyte IN2) {
			// The operands are promoted to int, and integer division truncates toward zero, e.g.
			// -7 / 2 gives -3 before the cast back to sbyte.
			return (sbyte)(IN1 / IN2);
		}

		public static bool __Process_ENO(out sbyte DIV, [NameVisible(false)][VAR_INPUT("SINT", true)]sbyte IN1, [NameVisible(false)][VAR_INPUT("SINT", true)]sbyte IN2) {
			if (IN2 == 0) {
				DIV = IN1;
				return false;
			}
			else {
				DIV = (sbyte)(IN1 / IN2);
				return true;
			}
		}

		public static ushort __Process([NameVisible(false)][VAR_INPUT("UINT", true)]ushort IN1, [NameVisible(false)][VAR_INPUT("UINT", true)]ushort IN2) {
			return (ushort)(IN1 / IN2);
		}

		public static bool __Process_ENO(out ushort DIV, [NameVisible(false)][VAR_INPUT("UINT", true)]ushort IN1, [NameVisible(false)][VAR_INPUT("UINT", true)]ushort IN2) {
			if (IN2 == 0) {
				DIV = IN1;
				return false;
			}
			else {
				DIV = (ushort)(IN1 / IN2);
				return true;
			}
		}

		public static short __Process([NameVisible(false)][VAR_INPUT("INT", true)]short IN1, [NameVisible(false)][VAR_INPUT("INT", true)]short IN2) {
			return (short)(IN1 / IN2);
		}

		public static bool __Process_ENO(out short DIV, [NameVisible(false)][VAR_INPUT("INT", true)]short IN1, [NameVisible(false)][VAR_INPUT("INT", true)]short IN2) {
			if (IN2 == 0) {
				DIV = IN1;
				return false;
			}
			else {
				DIV = (short)(IN1 / IN2);
				return true;
			}
		}

		public static uint __Process([NameVisible(false)][VAR_INPUT("UDINT", true)]uint IN1, [NameVisible(false)][VAR_INPUT("UDINT", true)]uint IN2) {
			return IN1 / IN2;
		}

		public static bool __Process_ENO(out uint DIV, [NameVisible(false)][VAR_INPUT("UDINT", true)]uint IN1, [NameVisible(false)][VAR_INPUT("UDINT", true)]uint IN2) {
			if (IN2 == 0) {
				DIV = IN1;
				return false;
			} else {
				// Unsigned division by a non-zero divisor cannot overflow, so this branch always
				// reports true.
				DIV = IN1 / IN2;

				return true;
			}
		}

		public static int __Process([NameVisible(false)][VAR_INPUT("DINT", true)]int IN1, [NameVisible(false)][VAR_INPUT("DINT", true)]int IN2) {
			return IN1 / IN2;
		}

		public static bool __Process_ENO(out int DIV, [NameVisible(false)][VAR_INPUT("DINT", true)]int IN1, [NameVisible(false)][VAR_INPUT("DINT", true)]int IN2) {
			// A zero divisor and int.MinValue / -1, whose quotient does not fit, are rejected.
			if (IN2 == 0) {
				DIV = IN1;
				return false;
			} else {
				// Widening to long makes the one overflowing quotient visible: int.MinValue / -1
				// gives 2147483648, which exceeds Int32.MaxValue, while the cast still stores
				// int.MinValue in DIV.
				long tmp = (long)IN1 / IN2;
				DIV = (int)tmp;

				return tmp <= Int32.MaxValue;
			}
		}

		public static float __Process([NameVisible(false)][VAR_INPUT("REAL", true)]float IN1, [NameVisible(false)][VAR_INPUT("REAL", true)]float IN2) {
			return (float)(IN1 / IN2);
		}

		public static unsafe bool __Process_ENO(out float DIV, [NameVisible(false)][VAR_INPUT("REAL", true)]float IN1, [NameVisible(false)][VAR_INPUT("REAL", true)]float IN2) {
			// Because 0.0f == -0.0f, either signed zero divisor takes this path; the output is the
			// FLOAT.NAN bit pattern reinterpreted as a float.
			if (IN2 == 0.0f) {
				DIV = BitConverter.ToSingle(BitConverter.GetBytes(FLOAT.NAN), 0);
				return false;
			}
			// The quotient is stored before the checks, so DIV is assigned even when ENO ends up
			// false.
			DIV = (float)(IN1 / IN2);
			// The quotient is copied into a local because taking the address of an out parameter
			// would need a fixed statement; IN1 and IN2 are value parameters, so their addresses
			// are taken directly.
			float DIV_TEMP = (float)DIV;
			uint uint_DIV = *(uint*)&DIV_TEMP;
			uint uint_IN1 = *(uint*)&IN1;
			uint uint_IN2 = *(uint*)&IN2;

			// ENO is true only if none of the quotient, IN1 or IN2 matches FLOAT.INFINITY under
			// FLOAT.INFINITY_MASK or equals FLOAT.NAN exactly.
			return ((uint_DIV & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && uint_DIV != FLOAT.NAN
					&& (uint_IN1 & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && uint_IN1 != FLOAT.NAN
					&& (uint_IN2 & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && uint_IN2 != FLOAT.NAN);
		}

		public static double __Process([VAR_INPUT("LREAL", true), NameVisible(false)]double IN1,
					[VAR_INPUT("LREAL", true), NameVisible(false)]double IN2) {
			return IN1 / IN2;
		}

		public static unsafe bool __Process_ENO(out double DIV, [VAR_INPUT("LREAL", true), NameVisible(false)]double IN1,
					[VAR_INPUT("LREAL", true), NameVisible(false)]double IN2) {
			// Same zero-divisor test as the REAL variant, returning the DOUBLE.NAN bit pattern
			// reinterpreted as a double.
			if (IN2 == 0.0) {
				DIV = BitConverter.ToDouble (BitConverter.GetBytes (DOUBLE.NAN), 0);
				return false;
			}
			DIV = IN1 / IN2;
			double DIV_TEMP = DIV;
			// The bits are read as long and cast to ulong so that they compare directly with the
			// DOUBLE constants.
			ulong ulong_DIV = (ulong)*(long*)&DIV_TEMP;
			ulong ulong_IN1 = (ulong)*(long*)&IN1;
			ulong ulong_IN2 = (ulong)*(long*)&IN2;

			// Unlike the REAL variant, no mask is applied: each 64-bit pattern is compared for
			// exact equality with DOUBLE.INFINITY, DOUBLE.MINFINITY and DOUBLE.NAN.
			return (ulong_DIV != DOUBLE.INFINITY && ulong_DIV != DOUBLE.MINFINITY && ulong_DIV != DOUBLE.NAN
					&& ulong_IN1 != DOUBLE.INFINITY && ulong_IN1 != DOUBLE.MINFINITY && ulong_IN1 != DOUBLE.NAN
			&& ulong_IN2 != DOUBLE.INFINITY && ulong_IN2 != DOUBLE.MINFINITY && ulong_IN2 != DOUBLE.NAN);
		}
	}
}
