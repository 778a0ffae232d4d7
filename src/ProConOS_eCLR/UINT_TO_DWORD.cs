namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned integer into a double word.
    /// 
    ///<para />
    ///As the value range of DWORD covers the UINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UINT
    /// </para>
    /// <para />
    /// OUT = DWORD
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("DWORD", IsInline = true)]
    public static class UINT_TO_DWORD
    {
        /// <summary>
        /// Zero-extends into 32 bits, so the upper 16 bits of the result are always 0.
        /// </summary>
        public static uint __Process([NameVisible(false)][VAR_INPUT("UINT")]ushort IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out uint OUT, 
                    [NameVisible(false)][VAR_INPUT("UINT")]ushort IN)
        {
            OUT = IN;

            // No value can be lost, so this variant always reports success.
            return true;
        }        
    }
}
