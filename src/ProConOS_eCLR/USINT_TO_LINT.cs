namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned byte into a long integer.
    /// 
    ///<para />
    ///  As the value range of LINT covers the USINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> USINT
    /// </para>
    /// <para />
    /// OUT = LINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("LINT", IsInline = true)]
    public static class USINT_TO_LINT
    {
        /// <summary>
        /// Widening to 64 bits keeps every USINT value exactly.
        /// </summary>
        public static long __Process(
                    [NameVisible(false)][VAR_INPUT("USINT")]byte IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out long OUT, 
                    [VAR_INPUT("USINT"), NameVisible(false)]byte IN)
        {
            OUT = IN;

            // This variant never reports a failure.
            return true;
        }        
    }
}
