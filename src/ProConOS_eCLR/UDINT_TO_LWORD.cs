namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned double integer into a ulong int.
    /// 
    ///<para />
    ///  As the value range of LWORD covers the UDINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UDINT
    /// </para>
    /// <para />
    /// OUT = LWORD
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("LWORD", IsInline = true)]
    public static class UDINT_TO_LWORD
    {
        /// <summary>
        /// Zero-extends into 64 bits, so the upper 32 bits of the result are always 0.
        /// </summary>
        public static ulong __Process(
                    [NameVisible(false)][VAR_INPUT("UDINT")]uint IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out ulong OUT, 
                    [VAR_INPUT("UDINT"), NameVisible(false)]uint IN)
        {
            OUT = IN;

            // No value can be lost, so this variant always reports success.
            return true;
        }        
    }
}
