namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned double integer into a unsigned long integer.
    /// 
    ///<para />
    ///  As the value range of ULINT covers the UDINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UDINT
    /// </para>
    /// <para />
    /// OUT = ULINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("ULINT", IsInline = true)]
    public static class UDINT_TO_ULINT
    {
        /// <summary>
        /// Zero-extends to 64 bits, so every UDINT value is kept exactly.
        /// </summary>
        public static ulong __Process(
                    [VAR_INPUT("UDINT"), NameVisible(false)]uint IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out ulong OUT, 
                    [VAR_INPUT("UDINT"), NameVisible(false)]uint IN)
        {
            OUT = IN;

            // This variant never reports a failure.
            return true;
        }        
    }
}
