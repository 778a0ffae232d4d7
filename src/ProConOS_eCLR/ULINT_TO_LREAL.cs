namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned long integer into a long real number.
    /// 
    ///<para />
    ///  Some bits may be loosed as LREAL is a floating point number with a 53 bit mantissa.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> ULINT
    /// </para>
    /// <para />
    /// OUT = LREAL
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("LREAL", IsInline = true)]
    public static class ULINT_TO_LREAL
    {
        /// <summary>
        /// Exact only up to 2^53. Above that the result rounds, so 2^53 + 1 becomes 2^53.
        /// </summary>
        public static double __Process(
                    [VAR_INPUT("ULINT"), NameVisible(false)]ulong IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out double OUT, 
                    [VAR_INPUT("ULINT"), NameVisible(false)]ulong IN)
        {
            OUT = IN;

            // Success is reported even when rounding has changed the value.
            return true;
        }        
    }
}
