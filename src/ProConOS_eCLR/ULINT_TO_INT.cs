namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned long integer into a integer.
    /// 
    ///<para />
    /// If the value of the unsigned long integer exceeds the value range of a integer, it will 
    /// be cut down to the lowest signed integer of the unsigned long integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> ULINT
    /// </para>
    /// <para />
    /// OUT = INT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("INT", IsInline = true)]
    public static class ULINT_TO_INT
    {
        /// <summary>
        /// Keeps the low 16 bits read as signed, so 40000 gives -25536 and 0x10005 gives 5.
        /// </summary>
        public static short __Process(
                    [NameVisible(false)][VAR_INPUT("ULINT")]ulong IN)
        {
            return (short)IN;        
        }

        public static bool __Process_ENO(
                    out short OUT, 
                    [VAR_INPUT("ULINT"), NameVisible(false)]ulong IN)
        {
            OUT = (short)IN;
                
            // Anything above 32767 either wraps negative or loses its upper bits, so it reports
            // false.
            return (IN <= (ulong)short.MaxValue);
        }        
    }
}
