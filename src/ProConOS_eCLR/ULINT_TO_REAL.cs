namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned long integer into a real number.
    /// 
    ///<para />
    /// Some bits are loosed as REAL is a floating point number and has only half of the bit count of the 
    /// ULINT.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> ULINT
    /// </para>
    /// <para />
    /// OUT = REAL
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("REAL", IsInline = true)]
    public static class ULINT_TO_REAL
    {
        /// <summary>
        /// Exact only up to 2^24 (16777216). Above that the result rounds to the nearest float.
        /// </summary>
        public static float __Process([NameVisible(false)][VAR_INPUT("ULINT")]ulong IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out float OUT, 
                    [NameVisible(false)][VAR_INPUT("ULINT")]ulong IN)
        {
            OUT = IN;
            // Treats a result as fitting only within the range a REAL mantissa represents exactly.
            // For example, 16777216 reports true and 16777217 reports false.
            return (IN <= FLOAT.LIMIT_IEC_559_INT);
        }        
    }
}
