namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned double integer into a real number.
    /// 
    ///<para />
    /// Some bits are loosed as REAL is a floating point number and has only a 24 bit mantissa to hold the 
    /// UDINT.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UDINT
    /// </para>
    /// <para />
    /// OUT = REAL
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("REAL", IsInline = true)]
    public static class UDINT_TO_REAL
    {
        /// <summary>
        /// Exact only up to 2^24 (16777216). Above that the result rounds, so 16777217 becomes
        /// 16777216.0.
        /// </summary>
        public static float __Process(
                    [VAR_INPUT("UDINT"), NameVisible(false)]uint IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out float OUT, 
                    [NameVisible(false)][VAR_INPUT("UDINT")]uint IN)
        {
            OUT = IN;                
            // Treats a result as fitting only when it lies within the range a 24-bit mantissa
            // represents exactly.
            return (IN >= FLOAT.LIMIT_IEC_559_INT_LO && IN <= FLOAT.LIMIT_IEC_559_INT);
        }        
    }
}
