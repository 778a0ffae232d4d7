namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned integer into a ulong integer.
    /// 
    ///<para />
    ///  As the value range of ULINT covers the UINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UINT
    /// </para>
    /// <para />
    /// OUT = ULINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("ULINT", IsInline = true)]
    public static class UINT_TO_ULINT
    {
        /// <summary>
        /// Zero-extends to 64 bits, so every UINT value is kept exactly.
        /// </summary>
        public static ulong __Process([NameVisible(false)][VAR_INPUT("UINT")]ushort IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out ulong OUT, 
                    [NameVisible(false)][VAR_INPUT("UINT")]ushort IN)
        {
            OUT = IN;

            // This variant never reports a failure.
            return true;
        }        
    }
}
