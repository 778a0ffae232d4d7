namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned double integer into a integer.
    /// 
    ///<para />
    /// If the value of the unsigned double integer exceeds the value range of a integer, it will 
    /// be cut down to the lowest signed integer of the integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UDINT
    /// </para>
    /// <para />
    /// OUT = INT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("INT", IsInline = true)]
    public static class UDINT_TO_INT
    {
        /// <summary>
        /// Keeps the low 16 bits read as signed, so 40000 gives -25536 (40000 - 65536) and 70000
        /// gives 4464.
        /// </summary>
        public static short __Process(
                    [NameVisible(false)][VAR_INPUT("UDINT")]uint IN)
        {
            return (short)IN;        
        }

        public static bool __Process_ENO(
                    out short OUT, 
                    [NameVisible(false)][VAR_INPUT("UDINT")]uint IN)
        {
            OUT = (short)IN;
                
            // Anything above 32767 either wraps negative or loses its upper bits, so it reports
            // false.
            return (IN <= short.MaxValue);
        }        
    }
}
