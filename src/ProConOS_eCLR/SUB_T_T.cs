/*
 * Subtracts two TIME values held as UInt32, with the same arithmetic and ENO rule as the UDINT
 * overloads of SUB.
 */
using System;
using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{
    // Returns the difference of the input values
    [FUNCTION("TIME", IsInline = true)]
    [Obsolete("Please use SUB_TIME instead.")]
    public static class SUB_T_T
    {
        // Returns the difference of the input values
        public static UInt32 __Process(
            [VAR_INPUT("TIME", true)]
            [NameVisibleAttribute(false)]            
            UInt32 IN1,
            [VAR_INPUT("TIME", true)]
            [NameVisibleAttribute(false)]
            UInt32 IN2
            )
        {
            // uint subtraction wraps modulo 2^32 when IN2 exceeds IN1.
            return (UInt32)(IN1 - IN2);
        }

        // Returns the difference of the input values
        public static bool __Process_ENO(
            out UInt32 SUB,
            [VAR_INPUT("TIME", true)]
            [NameVisibleAttribute(false)]
            UInt32 IN1,
            [VAR_INPUT("TIME", true)]
            [NameVisibleAttribute(false)]
            UInt32 IN2
            )
        {
            // Widening to Int64 keeps the exact difference; 100 - 250 = -150 gives SUB =
            // 4294967146 and false.
            Int64 SUB_tmp = (Int64)(IN1) - (Int64)(IN2);
            SUB = (UInt32)SUB_tmp;
            return (UInt32.MinValue <= SUB_tmp) && (SUB_tmp <= UInt32.MaxValue);
        }
    }
}
