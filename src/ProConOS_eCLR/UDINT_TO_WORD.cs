namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned double integer into a word.
    /// 
    ///<para />
    /// If the value of the unsigned double integer exceeds the value range of a word, it will 
    /// be cut down to the lowest word of the unsigned double integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UDINT
    /// </para>
    /// <para />
    /// OUT = WORD
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("WORD", IsInline = true)]
    public static class UDINT_TO_WORD
    {
        /// <summary>
        /// Keeps the low 16 bits, so 0x0001FFFF gives 0xFFFF.
        /// </summary>
        public static ushort __Process(
                    [VAR_INPUT("UDINT"), NameVisible(false)]uint IN)
        {
            return (ushort)IN;        
        }

        public static bool __Process_ENO(
                    out ushort OUT, 
                    [NameVisible(false)][VAR_INPUT("UDINT")]uint IN)
        {
            OUT = (ushort)IN;
                
            // False when any of the upper 16 bits were set; OUT still holds the cut value.
            return (IN <= ushort.MaxValue);
        }        
    }
}
