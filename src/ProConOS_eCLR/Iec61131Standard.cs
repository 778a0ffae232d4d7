/*
 * Implements IEC 61131 standard functions as static classes: a LWORD-to-WORD conversion, integer
 * remainder, a STRING move, numeric multiplication, and multiplication of a TIME value by
 * integers. Each class carries a FUNCTION attribute naming its result type, and most offer one
 * pair of overloads per operand type. The plain __Process form returns the raw C# result, which
 * may wrap or throw. The __Process_ENO form writes the same result to an out parameter and returns
 * false when the result is out of range, the divisor is zero, or the string cannot be moved.
 */
using System;
using System.Iec61131Lib;
using System.Runtime.CompilerServices;
using ProConOS_eCLR;
using Eclr;
using System.Resources;

namespace ProConOS_eCLR
{
    #region LWORD_TO_WORD
    /// <summary>
    /// Narrows a 64-bit LWORD to a 16-bit WORD by plain truncation, so only the low 16 bits
    /// survive.
    /// </summary>
    [FUNCTION("WORD", IsInline=true)]
    public static class LWORD_TO_WORD
    {
        public static UInt16 __Process([VAR_INPUT("LWORD"), NameVisible(false)] ulong IN)
        {
            return (UInt16)IN;
        }
        public static bool __Process_ENO(out UInt16 OUT,
            [VAR_INPUT("LWORD"), NameVisible(false)] ulong IN)
        {
            OUT = (ushort)IN;
            // The cast above always happens, so OUT holds the low bits even on failure. For
            // example, IN = 0x12345 gives OUT = 0x2345 and returns false, because 0x12345 is
            // greater than 65535.
            return (IN <= ushort.MaxValue);
        }
    }
    #endregion

    #region MOD
    /// <summary>
    /// Integer remainder for each IEC integer width. The plain overloads divide with no check, and
    /// C# integer % by zero throws DivideByZeroException. The ENO overloads test for a zero divisor
    /// first. As in C#, the sign of the result follows IN1, so -7 MOD 3 gives -1.
    /// </summary>
    [FUNCTION("ANY_INT", IsInline=true)]
    public static class MOD
    {
        public static void __Process(ref Any MOD,
            [VAR_INPUT("ANY_INT", true), NameVisible(false)] ref Any IN1,
            [VAR_INPUT("ANY_INT", true), NameVisible(false)] ref Any IN2)
        {
        }
        public static sbyte __Process(
            [VAR_INPUT("SINT", true), NameVisible(false)] sbyte IN1,
            [VAR_INPUT("SINT", true), NameVisible(false)] sbyte IN2)
        {
            // sbyte operands are promoted to int, so -128 % -1 is computed in 32 bits and gives 0
            // before the cast back.
            int result = IN1 % IN2;
            return (sbyte)result;
        }
        public static bool __Process_ENO(out sbyte MOD, 
            [VAR_INPUT("SINT", true), NameVisible(false)] sbyte IN1,
            [VAR_INPUT("SINT", true), NameVisible(false)] sbyte IN2)
        {
            // A zero divisor does not throw here. MOD receives IN1 unchanged and the false return
            // reports the failure, so 5 MOD 0 yields 5 with ENO false.
            if (IN2 == 0)
            {
                MOD = IN1;
                return false;
            }
            else
            {
                // The operands are promoted to int, so the result always fits back into sbyte, and
                // the cast cannot lose a nonzero remainder.
                MOD = (sbyte)(IN1 % IN2);
                return true;
            }
        }
        public static byte __Process(
            [VAR_INPUT("USINT", true), NameVisible(false)] byte IN1,
            [VAR_INPUT("USINT", true), NameVisible(false)] byte IN2)
        {
            int result = IN1 % IN2;
            return (byte)result;
        }
        public static bool __Process_ENO(out byte MOD, 
            [VAR_INPUT("USINT", true), NameVisible(false)] byte IN1,
            [VAR_INPUT("USINT", true), NameVisible(false)] byte IN2)
        {
            if (IN2 == 0)
            {
                MOD = IN1;
                return false;
            }
            else
            {
                MOD = (byte)(IN1 % IN2);
                return true;
            }
        }
        public static short __Process(
            [VAR_INPUT("INT", true), NameVisible(false)] short IN1,
            [VAR_INPUT("INT", true), NameVisible(false)] short IN2)
        {
            int result = IN1 % IN2;
            return (short)result;
        }
        public static bool __Process_ENO(out short MOD, 
            [VAR_INPUT("INT", true), NameVisible(false)] short IN1,
            [VAR_INPUT("INT", true), NameVisible(false)] short IN2)
        {
            if (IN2 == 0)
            {
                MOD = IN1;
                return false;
            }
            else
            {
                MOD = (short)(IN1 % IN2);
                return true;
            }
        }
        public static ushort __Process(
            [VAR_INPUT("UINT", true), NameVisible(false)] ushort IN1,
            [VAR_INPUT("UINT", true), NameVisible(false)] ushort IN2)
        {
            int result = IN1 % IN2;
            return (ushort)result;
        }
        public static bool __Process_ENO(out ushort MOD, 
            [VAR_INPUT("UINT", true), NameVisible(false)] ushort IN1,
            [VAR_INPUT("UINT", true), NameVisible(false)] ushort IN2)
        {
            if (IN2 == 0)
            {
                MOD = IN1;
                return false;
            }
            else
            {
                MOD = (ushort)(IN1 % IN2);
                return true;
            }
        }
        public static int __Process(
            [VAR_INPUT("DINT", true), NameVisible(false)] int IN1,
            [VAR_INPUT("DINT", true), NameVisible(false)] int IN2)
        {
            int result = IN1 % IN2;
            return result;
        }
        public static bool __Process_ENO(out int MOD, 
            [VAR_INPUT("DINT", true), NameVisible(false)] int IN1,
            [VAR_INPUT("DINT", true), NameVisible(false)] int IN2)
        {
            if (IN2 == 0)
            {
                MOD = IN1;
                return false;
            }
            else
            {
                // Widened, so int.MinValue % -1 gives 0 and does not throw.
                MOD = (int)((long)IN1 % IN2);
                return true;
            }
        }
        public static uint __Process(
            [VAR_INPUT("UDINT", true), NameVisible(false)] uint IN1,
            [VAR_INPUT("UDINT", true), NameVisible(false)] uint IN2)
        {
            // uint % uint is evaluated in 32 bits and is never larger than IN1, so widening to
            // long and casting back leaves the value unchanged.
            long result = IN1 % IN2;
            return (uint)result;
        }
        public static bool __Process_ENO(out uint MOD, 
            [VAR_INPUT("UDINT", true), NameVisible(false)] uint IN1,
            [VAR_INPUT("UDINT", true), NameVisible(false)] uint IN2)
        {
            if (IN2 == 0)
            {
                MOD = IN1;
                return false;
            }
            else
            {
                long result = IN1 % IN2;
                MOD = (uint)result;
                return true;
            }
        }
        public static long __Process(
            [VAR_INPUT("LINT", true), NameVisible(false)] long IN1,
            [VAR_INPUT("LINT", true), NameVisible(false)] long IN2)
        {
            // Uses 64-bit remainder directly, with no widening.
            long result = IN1 % IN2;
            return result;
        }
        public static bool __Process_ENO(out long MOD, 
            [VAR_INPUT("LINT", true), NameVisible(false)] long IN1,
            [VAR_INPUT("LINT", true), NameVisible(false)] long IN2)
        {
            if (IN2 == 0)
            {
                MOD = IN1;
                return false;
            }
            else
            {
                MOD = IN1 % IN2;
                return true;
            }
        }
    }
    #endregion

    #region MOVE
    [FUNCTION("ANY", IsInline=true)]
    public static class MOVE
    {

        /// <summary>
        /// Copies a value from IN to the result for any IEC type, with both passed by reference.
        /// </summary>
        public static void __Process(ref Any MOVE,
            [VAR_INPUT("ANY", true), NameVisible(false)] ref Any IN)
        {
        }

        /// <summary>
        /// Runs Move and reports success only through errorID. The errorQ code is not returned, so
        /// an ENO caller sees only a true or false result.
        /// </summary>
        public static unsafe bool __Process_ENO(
            ref IecStringEx DEST,
            [VAR_INPUT("STRING", true)] ref IecStringEx SOURCE)
        {
            ushort errorID;
            ushort errorQ;
            Move(ref DEST, ref SOURCE, out errorID, out errorQ);
            return (errorID == 0);
        }

        /// <summary>
        /// Copies SOURCE's current characters into DEST's buffer and zero-terminates them. On any
        /// error, DEST is left as an empty string and the codes are set in errorQ and errorID. Both
        /// codes are zero when the move succeeds.
        /// </summary>
        public static unsafe void Move(
            ref IecStringEx DEST,
            [VAR_INPUT("STRING", true)] ref IecStringEx SOURCE,
            out ushort errorID, out ushort errorQ)
        {

            // The DEST pointer is fetched before any check, because the error path at the end also
            // writes through it.
            byte* ptrDEST = DEST.GetIecString();
            errorID = 0;
            errorQ = 0;

            short length = SOURCE.currentLength;

            // The range check runs before the negative check. For example, a SOURCE of length 10
            // and a DEST with maximumLength 8 gives WRITE_ERROR with MOVE_RANGE, and DEST becomes
            // empty.
            if (length > DEST.maximumLength) {
                errorQ = (ushort)ErrorQ.WRITE_ERROR;
                errorID = (ushort)ErrorID.MOVE_RANGE;
            }

            else
            {
                if (length < 0) {
                    errorQ = (ushort)ErrorQ.WRITE_ERROR;
                    errorID = (ushort)ErrorID.MOVE_NEGATIV;
                }

                else
                {
                    byte* ptrSOURCE = SOURCE.GetIecString();
                    // Helper.Copy is used when DEST and SOURCE use different buffers.
                    // FWUtils.MemCopy handles the case where a string is moved onto itself.
                    if (ptrDEST != ptrSOURCE)
                        Helper.Copy(
                                    (void*)ptrDEST,
                                    (void*)ptrSOURCE,
                                    (uint)length
                        );
                    else
                        FWUtils.MemCopy(ptrDEST, ptrSOURCE, length);
                    // Writes the terminator right after the last copied byte and then sets
                    // currentLength, so DEST's length and its zero byte agree.
                    ptrDEST[length] = 0;
                    DEST.currentLength = length;
                }
            }

            // Only reached with a nonzero errorID. It clears DEST so that no stale content stays
            // after a failed move.
            if(errorID !=0)
            {
                DEST.currentLength = 0;
                ptrDEST[0] = 0;
            }
        }

    }
    #endregion

    #region MUL
    /// <summary>
    /// Multiplication for every IEC numeric type. The plain forms return the wrapped C# product.
    /// The ENO forms compute the product in a wider type, truncate it into MUL, and return false
    /// when the wide value does not fit the target type.
    /// </summary>
    [Extensible(true), FUNCTION("ANY_NUM", IsInline=true)]
    public static class MUL
    {
        public static unsafe void __Process(ref Any MUL,
            [VAR_INPUT("ANY_NUM", true), NameVisible(false)] ref Any IN1,
            [VAR_INPUT("ANY_NUM", true), NameVisible(false)] ref Any IN2)
        {
        }

        public static byte __Process(
            [VAR_INPUT("USINT", true), NameVisible(false)] byte IN1,
            [VAR_INPUT("USINT", true), NameVisible(false)] byte IN2)
        {
            return (byte)(IN1 * IN2);
        }
        public static bool __Process_ENO(out byte MUL, 
            [VAR_INPUT("USINT", true), NameVisible(false)] byte IN1,
            [VAR_INPUT("USINT", true), NameVisible(false)] byte IN2)
        {
            int tmp;

            // byte * byte is computed in int, and its maximum is 255 * 255 = 65025. For example,
            // 16 * 16 = 256 stores 0 in MUL and returns false.
            tmp = IN1 * IN2;
            MUL = (byte)tmp;

            return (tmp <= Byte.MaxValue);
        }
        public static sbyte __Process(
            [VAR_INPUT("SINT", true), NameVisible(false)] sbyte IN1,
            [VAR_INPUT("SINT", true), NameVisible(false)] sbyte IN2)
        {
            return (sbyte)(IN1 * IN2);
        }
        public static bool __Process_ENO(out sbyte MUL, 
            [VAR_INPUT("SINT", true), NameVisible(false)] sbyte IN1,
            [VAR_INPUT("SINT", true), NameVisible(false)] sbyte IN2)
        {
            int tmp;

            // The SINT range is not symmetric. -128 * -1 = 128 exceeds 127, so it fails even
            // though both operands are valid.
            tmp = IN1 * IN2;
            MUL = (sbyte)tmp;

            return ((tmp <= SByte.MaxValue) && (tmp >= SByte.MinValue));
        }
        public static ushort __Process(
            [VAR_INPUT("UINT", true), NameVisible(false)] ushort IN1,
            [VAR_INPUT("UINT", true), NameVisible(false)] ushort IN2)
        {
            return (ushort)(IN1 * IN2);
        }
        public static bool __Process_ENO(out ushort MUL, 
            [VAR_INPUT("UINT", true), NameVisible(false)] ushort IN1,
            [VAR_INPUT("UINT", true), NameVisible(false)] ushort IN2)
        {
            long tmp;

            // The product is computed in 64 bits, since it can exceed Int32.MaxValue, for
            // example 65535 * 65535.
            tmp = (long)IN1 * IN2;
            MUL = (ushort)tmp;

            return (tmp <= UInt16.MaxValue);
        }
        public static short __Process(
            [VAR_INPUT("INT", true), NameVisible(false)] short IN1,
            [VAR_INPUT("INT", true), NameVisible(false)] short IN2)
        {
            return (short)(IN1 * IN2);
        }
        public static bool __Process_ENO(out short MUL, 
            [VAR_INPUT("INT", true), NameVisible(false)] short IN1,
            [VAR_INPUT("INT", true), NameVisible(false)] short IN2)
        {
            long tmp;

            // short * short is evaluated in int, and its magnitude is at most 32768 * 32768 =
            // 2^30, so the product is exact before it is widened to long.
            tmp = IN1 * IN2;
            MUL = (short)tmp;

            return ((tmp <= Int16.MaxValue) && (tmp >= Int16.MinValue));
        }
        public static uint __Process(
            [VAR_INPUT("UDINT", true), NameVisible(false)] uint IN1,
            [VAR_INPUT("UDINT", true), NameVisible(false)] uint IN2)
        {
            return (uint)(IN1 * IN2);
        }
        public static bool __Process_ENO(out uint MUL, 
            [VAR_INPUT("UDINT", true), NameVisible(false)] uint IN1,
            [VAR_INPUT("UDINT", true), NameVisible(false)] uint IN2)
        {
            ulong tmp;
            // 2147483647 + 2147483647 + 1 = 4294967295, which is UInt32.MaxValue, computed in
            // ulong so the sum does not overflow.
            const ulong UDINT_MAXVALUE = Int32.MaxValue + (ulong)Int32.MaxValue + 1;

            // One operand is widened to ulong, so the full product fits. The largest case, (2^32 -
            // 1)^2, is below 2^64.
            tmp = IN1 * (ulong)IN2;
            MUL = (uint)tmp;

            return (tmp <= UDINT_MAXVALUE);
        }
        public static int __Process(
            [VAR_INPUT("DINT", true), NameVisible(false)] int IN1,
            [VAR_INPUT("DINT", true), NameVisible(false)] int IN2)
        {
            return IN1 * IN2;
        }
        public static bool __Process_ENO(out int MUL, 
            [VAR_INPUT("DINT", true), NameVisible(false)] int IN1,
            [VAR_INPUT("DINT", true), NameVisible(false)] int IN2)
        {
            long tmp;

            // Widening before the multiply makes the 64-bit product exact, because the magnitude
            // of any int times int is at most 2^62.
            tmp = IN1 * (long)IN2;
            MUL = (int)tmp;

            return ((tmp <= Int32.MaxValue) && (tmp >= Int32.MinValue));
        }
        public static long __Process(
            [VAR_INPUT("LINT", true), NameVisible(false)] long IN1,
            [VAR_INPUT("LINT", true), NameVisible(false)] long IN2)
        {
            return IN1 * IN2;
        }

        public static bool __Process_ENO(out long MUL, 
            [VAR_INPUT("LINT", true), NameVisible(false)] long IN1,
            [VAR_INPUT("LINT", true), NameVisible(false)] long IN2)
        {
            // No wider integer type exists for LINT, so the range test uses a double product,
            // which does not wrap. MUL itself still receives the wrapped long product.
            double tmp;

            tmp = IN1 * (double)IN2;
            MUL = IN1 * IN2;

            return ((tmp <= Int64.MaxValue) && (tmp >= Int64.MinValue));
        }
        public static unsafe float __Process(
            [VAR_INPUT("REAL", true), NameVisible(false)] float IN1,
            [VAR_INPUT("REAL", true), NameVisible(false)] float IN2)
        {
            return (float)(IN1 * IN2);
        }
        public static unsafe bool __Process_ENO(out float MUL, 
            [VAR_INPUT("REAL", true), NameVisible(false)] float IN1,
            [VAR_INPUT("REAL", true), NameVisible(false)] float IN2)
        {
            // The result is stored first and then copied to a local so its bits can be read. The
            // test compares raw bit patterns instead of float values, because comparing a float
            // with NaN is always false.
            MUL = (float)(IN1 * IN2);
            float product = MUL;
            uint multiplicand = *(uint*)&product;
            uint multiplicand1 = *(uint*)&IN1;
            uint multiplicand2 = *(uint*)&IN2;
            // Returns false when the product or either input matches the FLOAT infinity pattern
            // under FLOAT.INFINITY_MASK or equals FLOAT.NAN. So an infinite or NaN input fails
            // even when the product itself would look valid.
            return ((multiplicand & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && multiplicand != FLOAT.NAN &&
                    (multiplicand1 & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && multiplicand1 != FLOAT.NAN &&
                    (multiplicand2 & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && multiplicand2 != FLOAT.NAN);
        }
        public static unsafe double __Process(
            [VAR_INPUT("LREAL", true), NameVisible(false)] double IN1,
            [VAR_INPUT("LREAL", true), NameVisible(false)] double IN2)
        {
            return (double)(IN1 * IN2);
        }
        public static unsafe bool __Process_ENO(out double MUL, 
            [VAR_INPUT("LREAL", true), NameVisible(false)] double IN1,
            [VAR_INPUT("LREAL", true), NameVisible(false)] double IN2)
        {
            MUL = (double)(IN1 * IN2);
            double product = MUL;
            ulong multiplicand = *(ulong*)&product;
            ulong multiplicand1 = *(ulong*)&IN1;
            ulong multiplicand2 = *(ulong*)&IN2;
            // The double version compares whole 64-bit patterns against the separate DOUBLE
            // INFINITY, MINFINITY and NAN constants, with no mask. The product and both inputs are
            // each checked.
            return (multiplicand != DOUBLE.INFINITY && multiplicand != DOUBLE.MINFINITY && multiplicand != DOUBLE.NAN &&
                    multiplicand1 != DOUBLE.INFINITY && multiplicand1 != DOUBLE.MINFINITY && multiplicand1 != DOUBLE.NAN &&
                    multiplicand2 != DOUBLE.INFINITY && multiplicand2 != DOUBLE.MINFINITY && multiplicand2 != DOUBLE.NAN);
        }
    }
    #endregion

    #region MUL_TIME
    [Obsolete("Please use MUL_TIME instead."), FUNCTION("TIME", IsInline=true)]
    public static class MULTIME
    {
        public static uint __Process(
            [VAR_INPUT("TIME"), NameVisible(false)] uint IN1,
            [VAR_INPUT("ANY_NUM", true), NameVisible(false)] ref Any IN2
        )
        {
            return 0;
        }
    }
    #endregion

    #region MUL_T_AI
    /// <summary>
    /// Multiplies a TIME, held as uint, by an integer of each IEC width. The ENO forms accept only
    /// results in the range 0 to UInt32.MaxValue. The LINT overload returns a long instead.
    /// </summary>
    [Obsolete("Please use MUL_TIME instead."), FUNCTION("TIME", IsInline=true)]
    public static class MUL_T_AI
    {
        public static uint __Process(
            [VAR_INPUT("TIME"), NameVisible(false)] uint IN1,
            [VAR_INPUT("ANY_INT", true), NameVisible(false)] ref Any IN2
        )
        {
            return 0;
        }
        public static uint __Process(
            [VAR_INPUT("TIME"), NameVisible(false)] uint IN1,
            [VAR_INPUT("SINT", true), NameVisible(false)] sbyte IN2)
        {
            return (uint)(IN1 * IN2);
        }
        public static bool __Process_ENO(out uint MUL, 
            [VAR_INPUT("TIME"), NameVisible(false)] uint IN1,
            [VAR_INPUT("SINT", true), NameVisible(false)] sbyte IN2)
        {
            long tmp;
            // Equals 4294967295, which is UInt32.MaxValue, the largest TIME value the uint result
            // can hold.
            const long TDINT_MAXVALUE = Int32.MaxValue + (long)Int32.MaxValue + 1;

            // uint * sbyte promotes both operands to long, so the product is exact and keeps its
            // sign.
            tmp = IN1 * IN2;
            MUL = (uint)tmp;

            // A negative factor fails. For example, IN1 = 1000 and IN2 = -2 give tmp = -2000, MUL
            // = 4294965296 after the cast, and a false return.
            return (tmp >= 0 && tmp <= TDINT_MAXVALUE);
        }
        public static uint __Process(
            [VAR_INPUT("TIME"), NameVisible(false)] uint IN1,
            [VAR_INPUT("USINT", true), NameVisible(false)] byte IN2)
        {
            // uint * byte is evaluated in uint, so a product above UInt32.MaxValue wraps here. The
            // ENO form widens to ulong first.
            return (uint)(IN1 * IN2);
        }
        public static bool __Process_ENO(out uint MUL, 
            [VAR_INPUT("TIME"), NameVisible(false)] uint IN1,
            [VAR_INPUT("USINT", true), NameVisible(false)] byte IN2)
        {
            ulong tmp;
            const ulong TDINT_MAXVALUE = (Int32.MaxValue + (ulong)Int32.MaxValue) + 1;

            tmp = IN1 * (ulong)IN2;
            MUL = (uint)tmp;

            return (tmp <= TDINT_MAXVALUE);
        }
        public static uint __Process(
            [VAR_INPUT("TIME"), NameVisible(false)] uint IN1,
            [VAR_INPUT("INT", true), NameVisible(false)] short IN2)
        {
            // uint * short is evaluated in long, and the cast keeps only the low 32 bits. For
            // example, 5 * -1 returns 4294967291.
            return (uint)(IN1 * IN2);
        }
        public static bool __Process_ENO(out uint MUL, 
            [VAR_INPUT("TIME"), NameVisible(false)] uint IN1,
            [VAR_INPUT("INT", true), NameVisible(false)] short IN2)
        {
            long tmp;
            const long TDINT_MAXVALUE = Int32.MaxValue + (long)Int32.MaxValue + 1;

            // As with SINT, the product is exact in long, so overflow and negative results are
            // both caught by the range test.
            tmp = IN1 * IN2;
            MUL = (uint)tmp;

            return (tmp >= 0 && tmp <= TDINT_MAXVALUE);
        }
        public static uint __Process(
            [VAR_INPUT("TIME"), NameVisible(false)] uint IN1,
            [VAR_INPUT("UINT", true), NameVisible(false)] ushort IN2)
        {
            return (uint)(IN1 * IN2);
        }
        public static bool __Process_ENO(out uint MUL, 
            [VAR_INPUT("TIME"), NameVisible(false)] uint IN1,
            [VAR_INPUT("UINT", true), NameVisible(false)] ushort IN2)
        {
            ulong tmp;
            const ulong TDINT_MAXVALUE = Int32.MaxValue + (ulong)Int32.MaxValue + 1;

            tmp = IN1 * (ulong)IN2;
            MUL = (uint)tmp;

            return (tmp >= 0 && tmp <= TDINT_MAXVALUE);
        }
        public static uint __Process(
            [VAR_INPUT("TIME"), NameVisible(false)] uint IN1,
            [VAR_INPUT("DINT", true), NameVisible(false)] int IN2)
        {
            // uint * int is also evaluated in long before truncation.
            return (uint)(IN1 * IN2);
        }
        public static bool __Process_ENO(out uint MUL, 
            [VAR_INPUT("TIME"), NameVisible(false)] uint IN1,
            [VAR_INPUT("DINT", true), NameVisible(false)] int IN2)
        {
            long tmp;
            const long TDINT_MAXVALUE = Int32.MaxValue + (long)Int32.MaxValue + 1;

            tmp = IN1 * IN2;
            MUL = (uint)tmp;

            return (tmp >= 0 && tmp <= TDINT_MAXVALUE);
        }
        public static uint __Process(
            [VAR_INPUT("TIME"), NameVisible(false)] uint IN1,
            [VAR_INPUT("UDINT", true), NameVisible(false)] uint IN2)
        {
            // uint * uint stays in 32 bits and wraps on overflow, with no widening.
            return (uint)(IN1 * IN2);
        }
        public static bool __Process_ENO(out uint MUL, 
            [VAR_INPUT("TIME"), NameVisible(false)] uint IN1,
            [VAR_INPUT("UDINT", true), NameVisible(false)] uint IN2)
        {
            ulong tmp;
            const ulong UDINT_MAXVALUE = Int32.MaxValue + (ulong)Int32.MaxValue + 1;

            // Widening one operand to ulong keeps the full product, which is then checked against
            // UInt32.MaxValue.
            tmp = IN1 * (ulong)IN2;
            MUL = (uint)tmp;

            return (tmp >= 0 && tmp <= UDINT_MAXVALUE);
        }
        public static long __Process(
            [VAR_INPUT("TIME"), NameVisible(false)] uint IN1,
            [VAR_INPUT("LINT", true), NameVisible(false)] long IN2)
        {
            return IN1 * IN2;
        }
        public static bool __Process_ENO(out long MUL, 
            [VAR_INPUT("TIME"), NameVisible(false)] uint IN1,
            [VAR_INPUT("LINT", true), NameVisible(false)] long IN2)
        {
            // As in MUL for LINT, the range is judged from a double product, while MUL receives
            // the wrapped long product.
            double tmp = IN1 * (double)IN2;
            MUL = IN1 * IN2;

            return ((tmp <= Int64.MaxValue) && (tmp >= Int64.MinValue));
        }
    }
    #endregion

}
