namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned double integer into a long integer.
    /// 
    ///<para />
    ///  As the value range of LINT covers the UDINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UDINT
    /// </para>
    /// <para />
    /// OUT = LINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("LINT", IsInline = true)]
    public static class UDINT_TO_LINT
    {
        /// <summary>
        /// Widening to 64 bits keeps every UDINT value exactly, 4294967295 included.
        /// </summary>
        public static long __Process(
                    [VAR_INPUT("UDINT"), NameVisible(false)]uint IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out long OUT, 
                    [VAR_INPUT("UDINT"), NameVisible(false)]uint IN)
        {
            OUT = IN;

            // This variant never reports a failure.
            return true;
        }        
    }
}
