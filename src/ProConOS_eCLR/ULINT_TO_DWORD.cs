namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned long integer into a double word.
    /// 
    ///<para />
    /// If the value of the unsigned long integer exceeds the value range of a double word, it will 
    /// be cut down to the lowest double word of the unsigned long integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> ULINT
    /// </para>
    /// <para />
    /// OUT = DWORD
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("DWORD", IsInline = true)]
    public static class ULINT_TO_DWORD
    {
        /// <summary>
        /// Keeps the low 32 bits, so 0x1_0000_0005 gives 5 and 0xFFFFFFFF stays 4294967295.
        /// </summary>
        public static uint __Process(
                    [NameVisible(false)][VAR_INPUT("ULINT")]ulong IN)
        {
            return (uint)IN;        
        }

        public static bool __Process_ENO(
                    out uint OUT, 
                    [VAR_INPUT("ULINT"), NameVisible(false)]ulong IN)
        {
            OUT = (uint)IN;
                
            // False when any of the upper 32 bits were set; OUT still holds the cut value.
            return (IN <= uint.MaxValue);
        }        
    }
}
