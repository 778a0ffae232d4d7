namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned double integer into a lon real number.
    /// 
    ///<para />
    /// As the value range of LREAL covers the UDINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UDINT
    /// </para>
    /// <para />
    /// OUT = LREAL
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("LREAL", IsInline = true)]
    public static class UDINT_TO_LREAL
    {
        /// <summary>
        /// Widening to double is exact here, because a double holds every integer up to 2^53.
        /// </summary>
        public static double __Process(
                    [VAR_INPUT("UDINT"), NameVisible(false)]uint IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out double OUT, 
                    [VAR_INPUT("UDINT"), NameVisible(false)]uint IN)
        {
            OUT = IN;

            // This variant never reports a failure.
            return true;
        }        
    }
}
