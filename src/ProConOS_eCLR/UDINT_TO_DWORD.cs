namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned double integer into a double word.
    /// 
    ///<para />
    /// As both types have the same bit length there are no data loss.  
    /// <para />
    ///
    /// <para>
    /// <paramref name="IN"/> UDINT
    /// </para>
    /// <para />
    /// OUT = DWORD
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("DWORD", IsInline = true)]
    public static class UDINT_TO_DWORD
    {
        /// <summary>
        /// Same 32 bits and same width, so the value passes through unchanged.
        /// </summary>
        public static uint __Process([NameVisible(false)][VAR_INPUT("UDINT")]uint IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out uint OUT, 
                    [NameVisible(false)][VAR_INPUT("UDINT")]uint IN)
        {
            OUT = IN;
            // No value can be lost, so this variant always reports success.
            return true;        
        }        
    }
}
