/*
 * Implements the less-than comparison, with one overload per elementary type plus a catch-all that
 * takes Any references. Each plain form returns IN1 < IN2. Each ENO form writes that result to
 * OUT. For the integer and BOOL types the ENO form always returns true; for REAL and LREAL it
 * returns true only when neither input matches the infinity or NaN bit patterns in the FLOAT or
 * DOUBLE constants.
 */
namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary> Vergleichsfunktion : &lt; </summary>
    [FUNCTION("BOOL", IsInline = true)]
    [Extensible(false)]
    public static class LT
    {
        /// <summary>Funktionsaufrufe, die auf nicht implementierte Typen zugreifen</summary>
        public static bool __Process([NameVisible(false)]
        [VAR_INPUT("ANY_ELEMENTARY", true)]
ref Any IN1, [NameVisible(false)]
        [VAR_INPUT("ANY_ELEMENTARY", true)]
ref Any IN2)
        {
            // Overload resolution lands here for operand types that have no typed overload below,
            // and it always returns false.
            return false;
        }

        /// <summary>Funktionsaufrufe für den BOOL-Datentyp</summary>
        public unsafe static bool __Process([VAR_INPUT("BOOL", true)]
        [NameVisible(false)]
bool IN1, [NameVisible(false)]
        [VAR_INPUT("BOOl", true)]
bool IN2)
        {
            // Each bool is mapped to 0 or 1 before comparing, so the result is true only for FALSE
            // < TRUE; *& simply reads the parameter's own value.
            return (*&IN1 ? 1 : 0) < (*&IN2 ? 1 : 0);
        }

        /// <summary>Funktionsaufrufe für den BOOL-Datentyp</summary>
        public unsafe static bool __Process_ENO(out bool OUT, [VAR_INPUT("BOOL", true)]
        [NameVisible(false)]
bool IN1, [VAR_INPUT("BOOL", true)]
        [NameVisible(false)]
bool IN2)
        {
            OUT = (*&IN1 ? 1 : 0) < (*&IN2 ? 1 : 0);
            // A comparison of two booleans cannot overflow or yield an invalid value, so ENO is
            // always true.
            return true;
        }

        /// <summary>Funktionsaufrufe für den SINT-Datentyp</summary>
        public static bool __Process([VAR_INPUT("SINT", true)]
        [NameVisible(false)]
sbyte IN1, [NameVisible(false)]
        [VAR_INPUT("SINT", true)]
sbyte IN2)
        {
            // Signed comparison, so -1 < 0 is true.
            return IN1 < IN2;
        }

        /// <summary>Funktionsaufrufe für den SINT-Datentyp</summary>
        public static bool __Process_ENO(out bool OUT, [NameVisible(false)]
        [VAR_INPUT("SINT", true)]
sbyte IN1, [NameVisible(false)]
        [VAR_INPUT("SINT", true)]
sbyte IN2)
        {
            OUT = IN1 < IN2;
            // Every pair of integers compares without error, so ENO is constantly true here and in
            // the other integer overloads.
            return true;
        }

        /// <summary>Funktionsaufrufe für den USINT-Datentyp</summary>
        public static bool __Process([VAR_INPUT("USINT", true)]
        [NameVisible(false)]
byte IN1, [NameVisible(false)]
        [VAR_INPUT("USINT", true)]
byte IN2)
        {
            // Unsigned comparison: 200 < 10 is false, whereas the same bytes read as SINT would
            // compare the other way.
            return IN1 < IN2;
        }

        /// <summary>Funktionsaufrufe für den USINT-Datentyp</summary>
        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("USINT", true)]
        [NameVisible(false)]
byte IN1, [NameVisible(false)]
        [VAR_INPUT("USINT", true)]
byte IN2)
        {
            OUT = IN1 < IN2;
            return true;
        }

        /// <summary>Funktionsaufrufe für den INT-Datentyp</summary>
        public static bool __Process([VAR_INPUT("INT", true)]
        [NameVisible(false)]
short IN1, [NameVisible(false)]
        [VAR_INPUT("INT", true)]
short IN2)
        {
            return IN1 < IN2;
        }

        /// <summary>Funktionsaufrufe für den INT-Datentyp</summary>
        public static bool __Process_ENO(out bool OUT, [NameVisible(false)]
        [VAR_INPUT("INT", true)]
short IN1, [VAR_INPUT("INT", true)]
        [NameVisible(false)]
short IN2)
        {
            OUT = IN1 < IN2;
            return true;
        }

        /// <summary>Funktionsaufrufe für den UINT-Datentyp</summary>
        public static bool __Process([VAR_INPUT("UINT", true)]
        [NameVisible(false)]
ushort IN1, [NameVisible(false)]
        [VAR_INPUT("UINT", true)]
ushort IN2)
        {
            return IN1 < IN2;
        }

        /// <summary>Funktionsaufrufe für den UINT-Datentyp</summary>
        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("UINT", true)]
        [NameVisible(false)]
ushort IN1, [NameVisible(false)]
        [VAR_INPUT("UINT", true)]
ushort IN2)
        {
            OUT = IN1 < IN2;
            return true;
        }

        /// <summary>Funktionsaufrufe für den DINT-Datentyp</summary>
        public static bool __Process([NameVisible(false)]
        [VAR_INPUT("DINT", true)]
int IN1, [VAR_INPUT("DINT", true)]
        [NameVisible(false)]
int IN2)
        {
            return IN1 < IN2;
        }

        /// <summary>Funktionsaufrufe für den DINT-Datentyp</summary>
        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("DINT", true)]
        [NameVisible(false)]
int IN1, [VAR_INPUT("DINT", true)]
        [NameVisible(false)]
int IN2)
        {
            OUT = IN1 < IN2;
            return true;
        }

        /// <summary>Funktionsaufrufe für den UDINT-Datentyp</summary>
        public static bool __Process([VAR_INPUT("UDINT", true)]
        [NameVisible(false)]
uint IN1, [VAR_INPUT("UDINT", true)]
        [NameVisible(false)]
uint IN2)
        {
            // Unsigned comparison, so 0 < 4294967295 is true.
            return IN1 < IN2;
        }

        /// <summary>Funktionsaufrufe für den UDINT-Datentyp</summary>
        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("UDINT", true)]
        [NameVisible(false)]
uint IN1, [VAR_INPUT("UDINT", true)]
        [NameVisible(false)]
uint IN2)
        {
            OUT = IN1 < IN2;
            return true;
        }

        /// <summary>Funktionsaufrufe für den LINT-Datentyp</summary>
        public static bool __Process([VAR_INPUT("LINT", true)]
        [NameVisible(false)]
long IN1, [VAR_INPUT("LINT", true)]
        [NameVisible(false)]
long IN2)
        {
            return IN1 < IN2;
        }

        /// <summary>Funktionsaufrufe für den LINT-Datentyp</summary>
        public static bool __Process_ENO(out bool OUT, [VAR_INPUT("LINT", true)]
        [NameVisible(false)]
long IN1, [NameVisible(false)]
        [VAR_INPUT("LINT", true)]
long IN2)
        {
            OUT = IN1 < IN2;
            return true;
        }

        /// <summary>Funktionsaufrufe für den REAL-Datentyp</summary>
        public static bool __Process([NameVisible(false)]
        [VAR_INPUT("REAL", true)]
float IN1, [NameVisible(false)]
        [VAR_INPUT("REAL", true)]
float IN2)
        {
            // The C# < operator is false whenever either operand is NaN, so a NaN input yields
            // false rather than an exception.
            return IN1 < IN2;
        }

        /// <summary>Funktionsaufrufe für den REAL-Datentyp</summary>
        public unsafe static bool __Process_ENO(out bool OUT, [VAR_INPUT("REAL", true)]
        [NameVisible(false)]
float IN1, [VAR_INPUT("REAL", true)]
        [NameVisible(false)]
float IN2)
        {
            // OUT is assigned before the input checks, so it holds the comparison result even when
            // ENO is false.
            OUT = IN1 < IN2;

            // Raw uint bit patterns of both inputs let the checks below compare exponent and NaN
            // encodings directly, without any float arithmetic.
            uint IN1Bits = *(uint*)&IN1;
            uint IN2Bits = *(uint*)&IN2;
            // Überprüfe, dass das Bit 30..23 (Exponent) nicht gesetzt ist und damit keine Infinity zurückgegeben wird
            // Überprüfe, dass auch kein 	Quiet NaN zurückgegeben wird 
            bool bSimpleRealIN = ((IN1Bits & FLOAT.INFINITY) != FLOAT.INFINITY) && (IN1Bits != FLOAT.NAN) && ((IN2Bits & FLOAT.INFINITY) != FLOAT.INFINITY) && (IN2Bits != FLOAT.NAN);

            // True only when both inputs pass, for example 1.0 and 2.0; if either input matches
            // the infinity pattern after masking, or equals FLOAT.NAN exactly, the call returns
            // false while OUT still holds the comparison result.
            return bSimpleRealIN;
        }

        /// <summary>Funktionsaufrufe für den LREAL-Datentyp</summary>
        public static bool __Process([VAR_INPUT("LREAL", true)]
        [NameVisible(false)]
double IN1, [NameVisible(false)]
        [VAR_INPUT("LREAL", true)]
double IN2)
        {
            // As with REAL, NaN on either side makes the result false.
            return IN1 < IN2;
        }

        /// <summary>Funktionsaufrufe für den LREAL-Datentyp</summary>
        public unsafe static bool __Process_ENO(out bool OUT, [NameVisible(false)]
        [VAR_INPUT("LREAL", true)]
double IN1, [NameVisible(false)]
        [VAR_INPUT("LREAL", true)]
double IN2)
        {
            OUT = IN1 < IN2;

            // The double bits are read through a long pointer and widened to ulong so they can be
            // masked and compared with the DOUBLE constants.
            ulong IN1Bits = (ulong)(*(long*)&IN1);
            ulong IN2Bits = (ulong)(*(long*)&IN2);
            // Überprüfe, dass das Bit 30..23 (Exponent) nicht gesetzt ist und damit keine Infinity zurückgegeben wird
            // Überprüfe, dass auch kein 	Quiet NaN zurückgegeben wird 
            bool bSimpleRealIN = ((IN1Bits & DOUBLE.INFINITY) != DOUBLE.INFINITY) && (IN1Bits != DOUBLE.NAN) && ((IN2Bits & DOUBLE.INFINITY) != DOUBLE.INFINITY) && (IN2Bits != DOUBLE.NAN);

            // Returns false if either input, masked with DOUBLE.INFINITY, equals that constant or
            // equals DOUBLE.NAN exactly. In that case OUT still carries IN1 < IN2.
            return bSimpleRealIN;
        }
    }
}
