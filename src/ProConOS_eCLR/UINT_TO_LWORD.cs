namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned integer into a long int.
    /// 
    ///<para />
    /// As the value range of LWORD covers the UINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UINT
    /// </para>
    /// <para />
    /// OUT = LWORD
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("LWORD", IsInline = true)]
    public static class UINT_TO_LWORD
    {
        /// <summary>
        /// Zero-extends to 64 bits, so the upper 48 bits of the result are always 0.
        /// </summary>
        public static ulong __Process([NameVisible(false)][VAR_INPUT("UINT")]ushort IN)
        {
            // This widening keeps every UINT value exactly, so no check is needed.
            return IN;        
        }

        public static bool __Process_ENO(
                    out ulong OUT, 
                    [NameVisible(false)][VAR_INPUT("UINT")]ushort IN)
        {
            OUT = IN;

            return true;
        }        
    }
}
