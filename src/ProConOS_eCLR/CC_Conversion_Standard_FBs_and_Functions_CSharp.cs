/*
 * Implements standard functions for an IEC 61131-3 runtime: conversions from DWORD to other
 * integer types, the EQ comparison for each elementary type, and EXP for REAL and LREAL. The
 * System.Iec61131Lib attributes declare each function's result type and the type of each input.
 * Each type has a plain __Process overload that returns the result. Each also has a __Process_ENO
 * overload that writes the result to an out parameter and returns a bool as the ENO flag. The ENO
 * flag is false when the input does not fit the target range, or when a NaN or infinity is
 * involved.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
	[FUNCTION("SINT", IsInline = true)]
	public static class DWORD_TO_SINT
	{
		/// <summary>
		/// Convert an DWORD to an SINT
		/// </summary>
		/// <param name="IN">One incoming DWORD</param>
		/// <returns>Outgoing SINT</returns>
		public static SByte __Process(
			[VAR_INPUT("DWORD")] [NameVisible(false)] UInt32 IN)
		{
			// Outside a checked context the cast keeps only the low 8 bits and reads them as
			// signed, so 200 becomes -56 and 0x1FF becomes -1.
			return (System.SByte)IN;
		}

		public static bool __Process_ENO(out SByte OUT,
			[VAR_INPUT("DWORD")] [NameVisible(false)] UInt32 IN)
		{
			// OUT is always written, even when the range test below fails, so the caller gets the
			// truncated value together with ENO.
			OUT = (System.SByte)IN;
			// The range test reads the original IN, not OUT; for example IN = 300 gives OUT = 44
			// and returns false.
			return IN <= 255;
		}
	}

	[FUNCTION("UDINT", IsInline = true)]
	public static class DWORD_TO_UDINT
	{
		/// <summary>
		/// Convert an DWORD to an UDINT
		/// </summary>
		/// <param name="IN">One incoming DWORD</param>
		/// <returns>Outgoing UDINT</returns>
		public static UInt32 __Process(
			[VAR_INPUT("DWORD")] [NameVisible(false)] UInt32 IN)
		{
			// Source and target are both 32-bit unsigned, so no value changes.
			return (UInt32)IN;
		}

		public static bool __Process_ENO(out UInt32 OUT,
			[VAR_INPUT("DWORD")] [NameVisible(false)] UInt32 IN)
		{
			OUT = (UInt32)IN;
			// No DWORD value can fall outside UDINT, so ENO is always true.
			return true;
		}
	}

	[FUNCTION("UINT", IsInline = true)]
	public static class DWORD_TO_UINT
	{
		/// <summary>
		/// Convert an DWORD to an UINT
		/// </summary>
		/// <param name="IN">One incoming DWORD</param>
		/// <returns>Outgoing UINT</returns>
		public static UInt16 __Process(
			[VAR_INPUT("DWORD")] [NameVisible(false)] UInt32 IN)
		{
			// Keeps the low 16 bits; IN = 70000 gives 70000 - 65536 = 4464.
			return (System.UInt16)IN;
		}

		public static bool __Process_ENO(out UInt16 OUT,
			[VAR_INPUT("DWORD")] [NameVisible(false)] UInt32 IN)
		{
			OUT = (System.UInt16)IN;
			// Returns true only for IN up to 65535, so the 70000 example reports false.
			return IN <= 65535;
		}
	}

	[FUNCTION("ULINT", IsInline = true)]
	public static class DWORD_TO_ULINT
	{
		/// <summary>
		/// Convert an DWORD to an ULINT
		/// </summary>
		/// <param name="IN">One incoming DWORD</param>
		/// <returns>Outgoing ULINT</returns>
		public static UInt64 __Process(
			[VAR_INPUT("DWORD")] [NameVisible(false)] UInt32 IN)
		{
			// Implicit widening from 32 to 64 bits keeps every value, so no check is needed.
			return IN;
		}

		public static bool __Process_ENO(out UInt64 OUT,
			[VAR_INPUT("DWORD")] [NameVisible(false)] UInt32 IN)
		{
			OUT = IN;
			return true;
		}
	}

	[FUNCTION("USINT", IsInline = true)]
	public static class DWORD_TO_USINT
	{
		/// <summary>
		/// Convert an DWORD to an USINT
		/// </summary>
		/// <param name="IN">One incoming DWORD</param>
		/// <returns>Outgoing USINT</returns>
		public static byte __Process(
			[VAR_INPUT("DWORD")] [NameVisible(false)] UInt32 IN)
		{
			// Keeps the low 8 bits; IN = 256 gives 0.
			return (System.Byte)IN;
		}

		public static bool __Process_ENO(out byte OUT,
			[VAR_INPUT("DWORD")] [NameVisible(false)] UInt32 IN)
		{
			OUT = (System.Byte)IN;
			// Returns true only for IN up to 255, so the 256 example returns false with OUT = 0.
			return IN <= 255;
		}
	}

	[FUNCTION("WORD", IsInline = true)]
	public static class DWORD_TO_WORD
	{
		/// <summary>
		/// Convert an DWORD to an WORD
		/// </summary>
		/// <param name="IN">One incoming DWORD</param>
		/// <returns>Outgoing WORD</returns>
		public static ushort __Process(
			[VAR_INPUT("DWORD")] [NameVisible(false)] UInt32 IN)
		{
			return (System.UInt16)IN;
		}

		public static bool __Process_ENO(out ushort OUT,
			[VAR_INPUT("DWORD")] [NameVisible(false)] UInt32 IN)
		{
			// Same truncation and bound as DWORD_TO_UINT: the low 16 bits are kept and ENO is true
			// only up to 65535.
			OUT = (System.UInt16)IN;
			return IN <= 65535;
		}
	}

	/// <summary>
	/// Overloads are chosen by the C# types of the two inputs; each pair compares with ==.
	/// </summary>
	[ExtensibleAttribute(true)]
	[FUNCTION("BOOL", IsInline = true)]
	public static class EQ
	{
		/*FAKE*/
		public static bool __Process(
			[VAR_INPUT("ANY_ELEMENTARY", true)] [NameVisible(false)] ref Any IN1,
			[VAR_INPUT("ANY_ELEMENTARY", true)] [NameVisible(false)] ref Any IN2)
		{
			// This overload takes generic elementary values by reference and returns false without
			// reading them; the typed overloads below do the comparison.
			return false;
		}

		/*BOOL*/
		public static bool __Process(
			[VAR_INPUT("BOOL", true)] [NameVisible(false)] System.Boolean IN1,
			[VAR_INPUT("BOOl", true)] [NameVisible(false)] System.Boolean IN2)
		{
			return (IN1 == IN2);
		}

		public static bool __Process_ENO(out System.Boolean OUT,
			[VAR_INPUT("BOOL", true)] [NameVisible(false)] System.Boolean IN1,
			[VAR_INPUT("BOOL", true)] [NameVisible(false)] System.Boolean IN2)
		{
			OUT = (IN1 == IN2);
			// Equality of two bools or integers cannot fail, so every non-floating ENO overload
			// returns true.
			return true;
		}

		/*SINT*/
		public static bool __Process(
			[VAR_INPUT("SINT", true)] [NameVisible(false)] SByte IN1,
			[VAR_INPUT("SINT", true)] [NameVisible(false)] SByte IN2)
		{
			return (IN1 == IN2);
		}

		public static bool __Process_ENO(out System.Boolean OUT,
			[VAR_INPUT("SINT", true)] [NameVisible(false)] SByte IN1,
			[VAR_INPUT("SINT", true)] [NameVisible(false)] SByte IN2)
		{
			OUT = (IN1 == IN2);
			return true;
		}

		/*USINT*/
		public static bool __Process(
			[VAR_INPUT("USINT", true)] [NameVisible(false)] Byte IN1,
			[VAR_INPUT("USINT", true)] [NameVisible(false)] Byte IN2)
		{
			return (IN1 == IN2);
		}

		public static bool __Process_ENO(out System.Boolean OUT,
			[VAR_INPUT("USINT", true)] [NameVisible(false)] Byte IN1,
			[VAR_INPUT("USINT", true)] [NameVisible(false)] Byte IN2)
		{
			OUT = (IN1 == IN2);
			return true;
		}

		/*INT*/
		public static bool __Process(
			[VAR_INPUT("INT", true)] [NameVisible(false)] Int16 IN1,
			[VAR_INPUT("INT", true)] [NameVisible(false)] Int16 IN2)
		{
			return (IN1 == IN2);
		}

		public static bool __Process_ENO(out System.Boolean OUT,
			[VAR_INPUT("INT", true)] [NameVisible(false)] Int16 IN1,
			[VAR_INPUT("INT", true)] [NameVisible(false)] Int16 IN2)
		{
			OUT = (IN1 == IN2);
			return true;
		}

		/*UINT*/
		public static bool __Process(
			[VAR_INPUT("UINT", true)] [NameVisible(false)] UInt16 IN1,
			[VAR_INPUT("UINT", true)] [NameVisible(false)] UInt16 IN2)
		{
			return (IN1 == IN2);
		}

		public static bool __Process_ENO(out System.Boolean OUT,
			[VAR_INPUT("UINT", true)] [NameVisible(false)] UInt16 IN1,
			[VAR_INPUT("UINT", true)] [NameVisible(false)] UInt16 IN2)
		{
			OUT = (IN1 == IN2);
			return true;
		}

		/*DINT*/
		public static bool __Process(
			[VAR_INPUT("DINT", true)] [NameVisible(false)] Int32 IN1,
			[VAR_INPUT("DINT", true)] [NameVisible(false)] Int32 IN2)
		{
			return (IN1 == IN2);
		}

		public static bool __Process_ENO(out System.Boolean OUT,
			[VAR_INPUT("DINT", true)] [NameVisible(false)] Int32 IN1,
			[VAR_INPUT("DINT", true)] [NameVisible(false)] Int32 IN2)
		{
			OUT = (IN1 == IN2);
			return true;
		}

		/*UDINT*/
		public static bool __Process(
			[VAR_INPUT("UDINT", true)] [NameVisible(false)] UInt32 IN1,
			[VAR_INPUT("UDINT", true)] [NameVisible(false)] UInt32 IN2)
		{
			return (IN1 == IN2);
		}

		public static bool __Process_ENO(out System.Boolean OUT,
			[VAR_INPUT("UDINT", true)] [NameVisible(false)] UInt32 IN1,
			[VAR_INPUT("UDINT", true)] [NameVisible(false)] UInt32 IN2)
		{
			OUT = (IN1 == IN2);
			return true;
		}

		/*LINT*/
		public static bool __Process(
			[VAR_INPUT("LINT", true)] [NameVisible(false)] Int64 IN1,
			[VAR_INPUT("LINT", true)] [NameVisible(false)] Int64 IN2)
		{
			return (IN1 == IN2);
		}

		public static bool __Process_ENO(out System.Boolean OUT,
			[VAR_INPUT("LINT", true)] [NameVisible(false)] Int64 IN1,
			[VAR_INPUT("LINT", true)] [NameVisible(false)] Int64 IN2)
		{
			OUT = (IN1 == IN2);
			return true;
		}

		/*REAL*/
		public static bool __Process(
			[VAR_INPUT("REAL", true)] [NameVisible(false)] float IN1,
			[VAR_INPUT("REAL", true)] [NameVisible(false)] float IN2)
		{
			return (IN1 == IN2);
		}

		public unsafe static bool __Process_ENO(out System.Boolean OUT,
			[VAR_INPUT("REAL", true)] [NameVisible(false)] float IN1,
			[VAR_INPUT("REAL", true)] [NameVisible(false)] float IN2)
		{
			// OUT is set before the validity test, so the comparison result is delivered even when
			// ENO is false.
			OUT = (IN1 == IN2);

			/*Must not be a NaN or Infinity*/
			UInt32 i1 = *((UInt32*)&IN1);
			// The pointer casts read the raw IEEE 754 bits of each float without a numeric
			// conversion; the method is unsafe for this reason.
			UInt32 i2 = *((UInt32*)&IN2);
			// Each input's bits are masked and compared with FLOAT.INFINITY, and also compared
			// whole against FLOAT.NAN; a match on either input makes ENO false.
			return ((i1 & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) && (i1 != FLOAT.NAN) &&
						 ((i2 & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) && (i2 != FLOAT.NAN);
		}

		/*LREAL*/
		public static bool __Process(
			[VAR_INPUT("LREAL", true)] [NameVisible(false)] double IN1,
			[VAR_INPUT("LREAL", true)] [NameVisible(false)] double IN2)
		{
			return (IN1 == IN2);
		}

		public unsafe static bool __Process_ENO(out System.Boolean OUT,
			[VAR_INPUT("LREAL", true)] [NameVisible(false)] double IN1,
			[VAR_INPUT("LREAL", true)] [NameVisible(false)] double IN2)
		{
			OUT = (IN1 == IN2);

			/*Must not be a NaN or Infinity */
			UInt64 i1 = (UInt64)(*((Int64*)&IN1));
			// The double bits are read as Int64 and then reinterpreted as UInt64 for the
			// comparisons below.
			UInt64 i2 = (UInt64)(*((Int64*)&IN2));
			// Unlike the REAL overload, no mask is applied; each input is compared whole against
			// the DOUBLE infinity, NaN and negative-infinity constants.
			return (i1 != DOUBLE.INFINITY) && (i1 != DOUBLE.NAN) &&
						 (i1 != DOUBLE.MINFINITY) &&
						 (i2 != DOUBLE.INFINITY) && (i2 != DOUBLE.NAN) &&
						 (i2 != DOUBLE.MINFINITY);
		}
	}


	[FUNCTION("ANY_REAL", IsInline = true)]

	public static class EXP
	{
		/// <summary>
		/// This overload for generic ANY_REAL values has an empty body and writes nothing to EXP.
		/// </summary>
		public static void __Process(
			ref Any EXP,
			[VAR_INPUT("ANY_REAL", true)] [NameVisible(false)]	ref Any IN1)
		{
		}

		public static float __Process(
			[VAR_INPUT("REAL", true)] [NameVisible(false)] float IN1)
		{
			// Computes in double and then narrows; IN1 = 100 gives about 2.7e43, which is above
			// the float maximum of about 3.4e38, so the cast yields positive infinity.
			return (float)(Math.Exp((double)IN1));
		}

		public unsafe static bool __Process_ENO(out float EXP,
			[VAR_INPUT("REAL", true)] [NameVisible(false)] float IN1)
		{
			EXP = (float)(Math.Exp((double)IN1));
			// The result is copied to a local because C# does not allow taking the address of an
			// out parameter without fixing it.
			float result = EXP;

			/*Must not be a NaN or Infinity*/
			UInt32 outv = *((UInt32*)&result);
			UInt32 inv = *((UInt32*)&IN1);
			// Both the result and the input are tested against the FLOAT constants, so an overflow
			// in the result affects ENO, not only a bad input.
			return ((outv & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) && (outv != FLOAT.NAN) &&
			       ((inv & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) && (inv != FLOAT.NAN);
		}

		public static double __Process(
			[VAR_INPUT("LREAL", true)] [NameVisible(false)] double IN1)
		{
			// Math.Exp returns positive infinity once IN1 exceeds about 709.78, because the result
			// no longer fits in a double.
			return Math.Exp((double)IN1);
		}

		public unsafe static bool __Process_ENO(out double EXP, 
			[VAR_INPUT("LREAL", true)] [NameVisible(false)] double IN1) 
		{
			EXP = Math.Exp((double)IN1);
			// A local copy again, so that its address can be taken below.
			double result = EXP;

			/*Must not be a NaN or Infinity*/
			UInt64 outv = (UInt64)(*((Int64*)&result));
			UInt64 inv = (UInt64)(*((Int64*)&IN1));
			// The result's bits are compared against the DOUBLE constants as well as the input's,
			// so an overflow such as IN1 = 710 is tested too.
			return (outv != DOUBLE.INFINITY) && (outv != DOUBLE.NAN) &&
			       (outv != DOUBLE.MINFINITY) &&
			       (inv != DOUBLE.INFINITY) && (inv != DOUBLE.NAN) &&
			       (inv != DOUBLE.MINFINITY);
		}
	}
}
