namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned integer into a word.
    /// 
    ///<para />
    ///  As both types have the same bit length there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UINT
    /// </para>
    /// <para />
    /// OUT = WORD
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("WORD", IsInline = true)]
    public static class UINT_TO_WORD
    {
        /// <summary>
        /// Same 16 bits and same width, so the value passes through unchanged.
        /// </summary>
        public static ushort __Process([NameVisible(false)][VAR_INPUT("UINT")]ushort IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out ushort OUT, 
                    [VAR_INPUT("UINT"), NameVisible(false)]ushort IN)
        {
            OUT = IN;

            // No value can be lost, so this variant always reports success.
            return true;
        }        
    }
}
