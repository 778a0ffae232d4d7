namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned byte into a long int.
    /// 
    ///<para />
    /// As the value range of LWORD covers the USINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> USINT
    /// </para>
    /// <para />
    /// OUT = LWORD
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("LWORD", IsInline = true)]
    public static class USINT_TO_LWORD
    {
        /// <summary>
        /// Zero-extends to 64 bits, so the upper 56 bits of the result are always 0.
        /// </summary>
        public static ulong __Process([NameVisible(false)][VAR_INPUT("USINT")]byte IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out ulong OUT, 
                    [NameVisible(false)][VAR_INPUT("USINT")]byte IN)
        {
            OUT = IN;

            // This variant never reports a failure.
            return true;
        }        
    }
}
