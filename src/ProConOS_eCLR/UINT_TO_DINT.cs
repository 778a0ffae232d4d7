namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned integer into a double integer.
    /// 
    ///<para />
    ///  As the value range of DINT covers the UINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UINT
    /// </para>
    /// <para />
    /// OUT = DINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("DINT", IsInline = true)]
    public static class UINT_TO_DINT
    {
        /// <summary>
        /// Widening to 32 bits, so 65535 stays 65535.
        /// </summary>
        public static int __Process(
                    [VAR_INPUT("UINT"), NameVisible(false)]ushort IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out int OUT, 
                    [VAR_INPUT("UINT"), NameVisible(false)]ushort IN)
        {
            OUT = IN;

            // This variant never reports a failure.
            return true;
        }        
    }
}
