namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned long integer into a double integer.
    /// 
    ///<para />
    /// If the value of the unsigned long integer exceeds the value range of a double integer, it will 
    /// be cut down to the lowest signed double integer of the unsigned long integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> ULINT
    /// </para>
    /// <para />
    /// OUT = DINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("DINT", IsInline = true)]
    public static class ULINT_TO_DINT
    {
        /// <summary>
        /// Keeps the low 32 bits read as signed, so 0xFFFFFFFF gives -1 and 0x1_0000_0005 gives 5.
        /// </summary>
        public static int __Process(
                    [NameVisible(false)][VAR_INPUT("ULINT")]ulong IN)
        {
            return (int)IN;        
        }

        public static bool __Process_ENO(
                    out int OUT, 
                    [VAR_INPUT("ULINT"), NameVisible(false)]ulong IN)
        {
            OUT = (int)IN;
                
            // Anything above 2147483647 either wraps negative or loses its upper bits, so it
            // reports false.
            return (IN <= int.MaxValue);
        }        
    }
}
