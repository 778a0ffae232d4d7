namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned long integer into a unsigned long int.
    /// 
    ///<para />
    ///  As both types have the same bit length there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> ULINT
    /// </para>
    /// <para />
    /// OUT = LWORD
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("LWORD", IsInline = true)]
    public static class ULINT_TO_LWORD
    {
        /// <summary>
        /// Same 64 bits and same width, so the value passes through unchanged.
        /// </summary>
        public static ulong __Process([NameVisible(false)][VAR_INPUT("ULINT")]ulong IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out ulong OUT, 
                    [NameVisible(false)][VAR_INPUT("ULINT")]ulong IN)
        {
            OUT = IN;

            // No value can be lost, so this variant always reports success.
            return true;
        }        
    }
}
