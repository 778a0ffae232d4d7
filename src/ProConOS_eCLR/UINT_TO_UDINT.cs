namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned integer into a unsigned double integer.
    /// 
    ///<para />
    ///  As the value range of UDINT covers the UINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UINT
    /// </para>
    /// <para />
    /// OUT = UDINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("UDINT", IsInline = true)]
    public static class UINT_TO_UDINT
    {
        /// <summary>
        /// Zero-extends to 32 bits, so every UINT value is kept exactly.
        /// </summary>
        public static uint __Process(
                    [VAR_INPUT("UINT"), NameVisible(false)]ushort IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out uint OUT, 
                    [VAR_INPUT("UINT"), NameVisible(false)]ushort IN)
        {
            OUT = IN;

            // This variant never reports a failure.
            return true;
        }        
    }
}
