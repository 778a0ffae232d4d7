namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned integer into a long integer.
    /// 
    ///<para />
    ///  As the value range of LINT covers the UINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UINT
    /// </para>
    /// <para />
    /// OUT = LINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("LINT", IsInline = true)]
    public static class UINT_TO_LINT
    {
        /// <summary>
        /// Widening to 64 bits keeps every UINT value exactly.
        /// </summary>
        public static long __Process(
                    [VAR_INPUT("UINT"), NameVisible(false)]ushort IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out long OUT, 
                    [VAR_INPUT("UINT"), NameVisible(false)]ushort IN)
        {
            OUT = IN;

            // This variant never reports a failure.
            return true;
        }        
    }
}
