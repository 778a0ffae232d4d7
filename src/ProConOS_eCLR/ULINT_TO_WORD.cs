namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned long integer into a word.
    /// 
    ///<para />
    /// If the value of the unsigned long integer exceeds the value range of a word, it will 
    /// be cut down to the lowest word of the unsigned long integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> ULINT
    /// </para>
    /// <para />
    /// OUT = WORD
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("WORD", IsInline = true)]
    public static class ULINT_TO_WORD
    {
        /// <summary>
        /// Keeps the low 16 bits, so 0x1_FFFF gives 0xFFFF and 0x10000 gives 0.
        /// </summary>
        public static ushort __Process(
                    [VAR_INPUT("ULINT"), NameVisible(false)]ulong IN)
        {
            return (ushort)IN;        
        }

        public static bool __Process_ENO(
                    out ushort OUT, 
                    [NameVisible(false)][VAR_INPUT("ULINT")]ulong IN)
        {
            OUT = (ushort)IN;
                
            // False when any bit above the lowest 16 was set; OUT still holds the cut value.
            return (IN <= ushort.MaxValue);
        }        
    }
}
