/*
 * Clamps an input between a lower bound MN and an upper bound MX for the IEC boolean, integer and
 * real types. It offers two ways in: a type-generic entry that works on raw value pointers, and
 * typed overloads that also return an enable-out flag. The generic __Process picks the operand
 * width from IN's runtime type handle, resolving enums to their underlying type first. It relies
 * on MN, MX and the result slot having that same width. The typed __Process_ENO overloads write
 * the clamped value and return false when the bounds are out of order, and for REAL and LREAL also
 * when an argument matches an infinity or NaN pattern.
 */
using System;
using System.Iec61131Lib;

using Eclr;
using Eclr.Pcos;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Holds no state; every member is static and works only on its arguments.
    /// </summary>
    [FUNCTION("ANY_ELEMENTARY")]
    public class LIMIT
    {
         /// <summary>
         /// Reads the three operands through their pValue pointers and writes the result through
         /// LIMIT.pValue, so nothing is returned. The case is chosen from IN's type alone, so MN,
         /// MX and LIMIT must point at storage of that same width, or the reads and the write use
         /// the wrong size. Types that match no case leave the result untouched.
         /// </summary>
         public static void __Process(ref Any LIMIT, [VAR_INPUT("ANY_ELEMENTARY", true)] ref Any MN, [VAR_INPUT("ANY_ELEMENTARY", true)] ref Any IN, [VAR_INPUT("ANY_ELEMENTARY", true)] ref Any MX)
        {

            unsafe
            {
                // Enum values carry an enum type handle, so their underlying integer type is
                // looked up first; the cases below then clamp the raw stored value exactly as for
                // that plain type.
                if (Helper.IsEnum(IN.pRuntimeTypeHandle) == true)
                {
                    ECLType pvt = Helper.GetEnumUnderlyingType(IN.pRuntimeTypeHandle);
                    switch (pvt)
                    {
                        // BOOL operands are read as single bytes and any nonzero byte counts as 1,
                        // so the clamp works on 0 and 1 only; for example MN=true, MX=true,
                        // IN=false raises in1 to 1 and the result is true.
                        case ECLType.EC_BOOL:
                            {
                                {
                                    // The result is written through a bool pointer, while the
                                    // inputs are read as signed bytes; only the 0/1 outcome of the
                                    // clamp decides whether true or false is stored.
                                    bool* limit = (bool*)LIMIT.pValue;
                                    byte in1 = 0;
                                    if (*(SByte*)IN.pValue != 0) in1 = 1;
                                    byte mn = 0;
                                    if (*(SByte*)MN.pValue != 0) mn = 1;
                                    byte mx = 0;
                                    if (*(SByte*)MX.pValue != 0) mx = 1;
                                    // The lower bound is tested first and the else skips the upper
                                    // test, so with MN=true and MX=false a false input comes out
                                    // true, taken from MN.
                                    if (in1 < mn) in1 = mn;
                                    else if (in1 > mx) in1 = mx;
                                    if (in1 != 0) *limit = true;
                                    else *limit = false;
                                }
                                break;
                            }
                        // Each integer case follows one pattern: copy IN, raise it to *MN if
                        // below, else lower it to *MX if above, then store it; e.g. MN=0, MX=100
                        // gives 0 for IN=-5, 100 for IN=120 and 42 for IN=42.
                        case ECLType.EC_SINT:
                            {
                                {
                                    SByte in1 = *(SByte*)IN.pValue;
                                    SByte* mn = (SByte*)MN.pValue;
                                    SByte* mx = (SByte*)MX.pValue;
                                    SByte* limit = (SByte*)LIMIT.pValue;
                                    // Only one bound is applied per call; with MN=50, MX=10 and
                                    // IN=30 the result is 50, because the MN test wins.
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        // Byte comparison is unsigned, so a stored 0xFF compares as 255 here
                        // rather than as -1 as in the SINT case.
                        case ECLType.EC_USINT:
                            {
                                {
                                    Byte in1 = *(Byte*)IN.pValue;
                                    Byte* mn = (Byte*)MN.pValue;
                                    Byte* mx = (Byte*)MX.pValue;
                                    Byte* limit = (Byte*)LIMIT.pValue;
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        case ECLType.EC_INT:
                            {
                                {
                                    Int16 in1 = *(Int16*)IN.pValue;
                                    Int16* mn = (Int16*)MN.pValue;
                                    Int16* mx = (Int16*)MX.pValue;
                                    Int16* limit = (Int16*)LIMIT.pValue;
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        case ECLType.EC_UINT:
                            {
                                {
                                    UInt16 in1 = *(UInt16*)IN.pValue;
                                    UInt16* mn = (UInt16*)MN.pValue;
                                    UInt16* mx = (UInt16*)MX.pValue;
                                    UInt16* limit = (UInt16*)LIMIT.pValue;
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        case ECLType.EC_DINT:
                            {
                                {
                                    Int32 in1 = *(Int32*)IN.pValue;
                                    Int32* mn = (Int32*)MN.pValue;
                                    Int32* mx = (Int32*)MX.pValue;
                                    Int32* limit = (Int32*)LIMIT.pValue;
                                    // Only comparisons and copies are done, so no value can
                                    // overflow at any width.
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        case ECLType.EC_UDINT:
                            {
                                {
                                    UInt32 in1 = *(UInt32*)IN.pValue;
                                    UInt32* mn = (UInt32*)MN.pValue;
                                    UInt32* mx = (UInt32*)MX.pValue;
                                    UInt32* limit = (UInt32*)LIMIT.pValue;
                                    // Unsigned 32-bit comparison: MN=10, MX=20, IN=4000000000
                                    // gives 20.
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        case ECLType.EC_LINT:
                            {
                                {
                                    Int64 in1 = *(Int64*)IN.pValue;
                                    Int64* mn = (Int64*)MN.pValue;
                                    Int64* mx = (Int64*)MX.pValue;
                                    Int64* limit = (Int64*)LIMIT.pValue;
                                    // Signed 64-bit comparison: MN=-1000, MX=1000, IN=-5000000000
                                    // gives -1000.
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        case ECLType.EC_ULINT:
                            {
                                {
                                    // The input is read as Int64 and then cast, which keeps all 64
                                    // bits, so the comparisons that follow are unsigned; a stored
                                    // 2^63 compares above a bound of 1, not below it.
                                    UInt64 in1 = (UInt64)(*(Int64*)IN.pValue);
                                    UInt64* mn = (UInt64*)MN.pValue;
                                    UInt64* mx = (UInt64*)MX.pValue;
                                    UInt64* limit = (UInt64*)LIMIT.pValue;
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        // Floating comparisons are false when either side is NaN, so a NaN input
                        // passes through unchanged and a NaN bound is never applied.
                        case ECLType.EC_REAL:
                            {
                                {
                                    Single in1 = *(Single*)IN.pValue;
                                    Single* mn = (Single*)MN.pValue;
                                    Single* mx = (Single*)MX.pValue;
                                    Single* limit = (Single*)LIMIT.pValue;
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        // Same scheme as REAL at double width; for example MN=-1.5, MX=1.5,
                        // IN=2.25 gives 1.5.
                        case ECLType.EC_LREAL:
                            {
                                {
                                    Double in1 = *(Double*)IN.pValue;
                                    Double* mn = (Double*)MN.pValue;
                                    Double* mx = (Double*)MX.pValue;
                                    Double* limit = (Double*)LIMIT.pValue;
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                    }
                }
                else
                {
                    // Non-enum values map directly from their type handle to an ECL type. The
                    // cases below repeat the enum branch case for case, so a change to one branch
                    // needs the same change in the other.
                    ECLType pvt = Helper.GetType(IN.pRuntimeTypeHandle);
                    switch (pvt)
                    {
                        // Bytes are read as signed, but only zero versus nonzero matters, so a
                        // stored 0x80 still counts as true.
                        case ECLType.EC_BOOL:
                            {
                                {
                                    bool* limit = (bool*)LIMIT.pValue;
                                    byte in1 = 0;
                                    if (*(SByte*)IN.pValue != 0) in1 = 1;
                                    byte mn = 0;
                                    if (*(SByte*)MN.pValue != 0) mn = 1;
                                    byte mx = 0;
                                    if (*(SByte*)MX.pValue != 0) mx = 1;
                                    if (in1 < mn) in1 = mn;
                                    else if (in1 > mx) in1 = mx;
                                    if (in1 != 0) *limit = true;
                                    else *limit = false;
                                }
                                break;
                            }
                        case ECLType.EC_SINT:
                            {
                                {
                                    SByte in1 = *(SByte*)IN.pValue;
                                    SByte* mn = (SByte*)MN.pValue;
                                    SByte* mx = (SByte*)MX.pValue;
                                    SByte* limit = (SByte*)LIMIT.pValue;
                                    // As in the enum branch, a bound pair with MN above MX yields
                                    // MN for any input below MN.
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        case ECLType.EC_USINT:
                            {
                                {
                                    Byte in1 = *(Byte*)IN.pValue;
                                    Byte* mn = (Byte*)MN.pValue;
                                    Byte* mx = (Byte*)MX.pValue;
                                    Byte* limit = (Byte*)LIMIT.pValue;
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        case ECLType.EC_INT:
                            {
                                {
                                    Int16 in1 = *(Int16*)IN.pValue;
                                    Int16* mn = (Int16*)MN.pValue;
                                    Int16* mx = (Int16*)MX.pValue;
                                    Int16* limit = (Int16*)LIMIT.pValue;
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        case ECLType.EC_UINT:
                            {
                                {
                                    UInt16 in1 = *(UInt16*)IN.pValue;
                                    UInt16* mn = (UInt16*)MN.pValue;
                                    UInt16* mx = (UInt16*)MX.pValue;
                                    UInt16* limit = (UInt16*)LIMIT.pValue;
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        case ECLType.EC_DINT:
                            {
                                {
                                    Int32 in1 = *(Int32*)IN.pValue;
                                    Int32* mn = (Int32*)MN.pValue;
                                    Int32* mx = (Int32*)MX.pValue;
                                    Int32* limit = (Int32*)LIMIT.pValue;
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        case ECLType.EC_UDINT:
                            {
                                {
                                    UInt32 in1 = *(UInt32*)IN.pValue;
                                    UInt32* mn = (UInt32*)MN.pValue;
                                    UInt32* mx = (UInt32*)MX.pValue;
                                    UInt32* limit = (UInt32*)LIMIT.pValue;
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        case ECLType.EC_LINT:
                            {
                                {
                                    Int64 in1 = *(Int64*)IN.pValue;
                                    Int64* mn = (Int64*)MN.pValue;
                                    Int64* mx = (Int64*)MX.pValue;
                                    Int64* limit = (Int64*)LIMIT.pValue;
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        case ECLType.EC_ULINT:
                            {
                                {
                                    // As in the enum branch, the Int64 read followed by the cast
                                    // keeps the bit pattern, and the comparison is unsigned.
                                    UInt64 in1 = (UInt64)(*(Int64*)IN.pValue);
                                    UInt64* mn = (UInt64*)MN.pValue;
                                    UInt64* mx = (UInt64*)MX.pValue;
                                    UInt64* limit = (UInt64*)LIMIT.pValue;
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        // A NaN IN makes both comparisons false and is stored as is.
                        case ECLType.EC_REAL:
                            {
                                {
                                    Single in1 = *(Single*)IN.pValue;
                                    Single* mn = (Single*)MN.pValue;
                                    Single* mx = (Single*)MX.pValue;
                                    Single* limit = (Single*)LIMIT.pValue;
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                        case ECLType.EC_LREAL:
                            {
                                {
                                    Double in1 = *(Double*)IN.pValue;
                                    Double* mn = (Double*)MN.pValue;
                                    Double* mx = (Double*)MX.pValue;
                                    Double* limit = (Double*)LIMIT.pValue;
                                    if (in1 < *mn) in1 = *mn;
                                    else if (in1 > *mx) in1 = *mx;
                                    *limit = in1;
                                }
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// LIMIT starts as IN. It is raised only when IN is false and MN is true, and lowered only
        /// when IN is true and MX is false.
        /// </summary>
        public static bool __Process_ENO(out bool LIMIT, [VAR_INPUT("BOOL")] bool MN, [VAR_INPUT("BOOL")] bool IN, [VAR_INPUT("BOOL")] bool MX)
        {
            LIMIT = IN;
            if (IN == false && MN == true) LIMIT = MN;
            else if (IN == true && MX == false) LIMIT = MX;
            // Equal bounds return true; otherwise MX is returned, so the flag is false only for
            // MN=true with MX=false.
            return MN == MX ? true : MX;
        }

        /// <summary>
        /// Writes the clamp of IN to LIMIT and returns whether MN is strictly below MX. The value
        /// is written even when the flag is false; e.g. MN=5, MX=5, IN=9 yields LIMIT=5 and false.
        /// </summary>
        public static bool __Process_ENO(out SByte LIMIT, [VAR_INPUT("SINT")] SByte MN, [VAR_INPUT("SINT")] SByte IN, [VAR_INPUT("SINT")] SByte MX)
        {
            LIMIT = IN;
            if (IN < MN) LIMIT = MN;
            else if (IN > MX) LIMIT = MX;
            // The comparison is strict, so equal bounds give false even though LIMIT still holds a
            // valid clamped value.
            return MN < MX ? true : false;
        }

        public static bool __Process_ENO(out byte LIMIT, [VAR_INPUT("USINT")] byte MN, [VAR_INPUT("USINT")] byte IN, [VAR_INPUT("USINT")] byte MX)
        {
            LIMIT = IN;
            if (IN < MN) LIMIT = MN;
            else if (IN > MX) LIMIT = MX;
            return MN < MX ? true : false;
        }

        public static bool __Process_ENO(out Int16 LIMIT, [VAR_INPUT("INT")] Int16 MN, [VAR_INPUT("INT")] Int16 IN, [VAR_INPUT("INT")] Int16 MX)
        {
            LIMIT = IN;
            if (IN < MN) LIMIT = MN;
            else if (IN > MX) LIMIT = MX;
            return MN < MX ? true : false;
        }

        public static bool __Process_ENO(out UInt16 LIMIT, [VAR_INPUT("UINT")] UInt16 MN, [VAR_INPUT("UINT")] UInt16 IN, [VAR_INPUT("UINT")] UInt16 MX)
        {
            LIMIT = IN;
            if (IN < MN) LIMIT = MN;
            else if (IN > MX) LIMIT = MX;
            return MN < MX ? true : false;
        }

        /// <summary>
        /// The DINT through ULINT overloads take LIMIT by ref, so the caller must pass an
        /// initialized variable; it is overwritten before any read.
        /// </summary>
        public static bool __Process_ENO(ref Int32 LIMIT, [VAR_INPUT("DINT")] Int32 MN, [VAR_INPUT("DINT")] Int32 IN, [VAR_INPUT("DINT")] Int32 MX)
        {
            LIMIT = IN;
            if (IN < MN) LIMIT = MN;
            else if (IN > MX) LIMIT = MX;
            return MN < MX ? true : false;
        }

        public static bool __Process_ENO(ref UInt32 LIMIT, [VAR_INPUT("UDINT")] UInt32 MN, [VAR_INPUT("UDINT")] UInt32 IN, [VAR_INPUT("UDINT")] UInt32 MX)
        {
            LIMIT = IN;
            if (IN < MN) LIMIT = MN;
            else if (IN > MX) LIMIT = MX;
            return MN < MX ? true : false;
        }

        public static bool __Process_ENO(ref Int64 LIMIT, [VAR_INPUT("LINT")] Int64 MN, [VAR_INPUT("LINT")] Int64 IN, [VAR_INPUT("LINT")] Int64 MX)
        {
            LIMIT = IN;
            if (IN < MN) LIMIT = MN;
            else if (IN > MX) LIMIT = MX;
            return MN < MX ? true : false;
        }

        public static bool __Process_ENO(ref UInt64 LIMIT, [VAR_INPUT("ULINT")] UInt64 MN, [VAR_INPUT("ULINT")] UInt64 IN, [VAR_INPUT("ULINT")] UInt64 MX)
        {
            LIMIT = IN;
            if (IN < MN) LIMIT = MN;
            else if (IN > MX) LIMIT = MX;
            return MN < MX ? true : false;
        }

        /// <summary>
        /// Clamps first, then reinterprets each argument's 32 raw bits and checks them against the
        /// FLOAT infinity mask, infinity and NaN constants. The flag is true only when none of IN,
        /// MN and MX matches those patterns and MN &lt; MX.
        /// </summary>
        public static unsafe bool __Process_ENO(out float LIMIT, [VAR_INPUT("REAL")] float MN, [VAR_INPUT("REAL")] float IN, [VAR_INPUT("REAL")] float MX)
        {
            LIMIT = IN;
            if (IN < MN) LIMIT = MN;
            else if (IN > MX) LIMIT = MX;
            // Taking the address of the by-value parameter reads its bits unchanged, whereas a
            // cast to UInt32 would convert the numeric value.
            UInt32 l_in = *(UInt32*)&IN;
            UInt32 l_mn = *(UInt32*)&MN;
            UInt32 l_mx = *(UInt32*)&MX;
            return ((l_in & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && l_in != FLOAT.NAN) && ((l_mn & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && l_mn != FLOAT.NAN) && ((l_mx & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && l_mx != FLOAT.NAN) && MN < MX;
            
        }

        /// <summary>
        /// Same scheme at 64 bits, but here each value is compared for equality against DOUBLE's
        /// INFINITY, MINFINITY and NAN constants, with no mask applied.
        /// </summary>
        public static unsafe bool __Process_ENO(out double LIMIT, [VAR_INPUT("LREAL")] double MN, [VAR_INPUT("LREAL")] double IN, [VAR_INPUT("LREAL")] double MX)
        {
            LIMIT = IN;
            if (IN < MN) LIMIT = MN;
            else if (IN > MX) LIMIT = MX;
            UInt64 l_in = *(UInt64*)&IN;
            UInt64 l_mn = *(UInt64*)&MN;
            UInt64 l_mx = *(UInt64*)&MX;
            return (l_in != DOUBLE.INFINITY) && (l_in != DOUBLE.MINFINITY) && (l_in != DOUBLE.NAN)
                && (l_mn != DOUBLE.INFINITY) && (l_mn != DOUBLE.MINFINITY) && (l_mn != DOUBLE.NAN) 
                && (l_mx != DOUBLE.INFINITY) && (l_mx != DOUBLE.MINFINITY) && (l_mx != DOUBLE.NAN) && MN < MX;
           
        }
    }
}
