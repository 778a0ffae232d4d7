namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned byte into a double word.
    /// 
    ///<para />
    ///As the value range of DWORD covers the USINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> USINT
    /// </para>
    /// <para />
    /// OUT = DWORD
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("DWORD", IsInline = true)]
    public static class USINT_TO_DWORD
    {
        /// <summary>
        /// Zero-extends to 32 bits, so every USINT value is kept exactly.
        /// </summary>
        public static uint __Process([VAR_INPUT("USINT"), NameVisible(false)]byte IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out uint OUT, 
                    [NameVisible(false)][VAR_INPUT("USINT")]byte IN)
        {
            OUT = IN;

            // This variant never reports a failure.
            return true;
        }        
    }
}
