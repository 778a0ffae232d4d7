namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned double integer into a byte.
    /// 
    ///<para />
    /// If the value of the unsigned double integer exceeds the value range of a byte, it will 
    /// be cut down to the lowest byte of the integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UDINT
    /// </para>
    /// <para />
    /// OUT = BYTE
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("BYTE", IsInline = true)]
    public static class UDINT_TO_BYTE
    {
        /// <summary>
        /// Keeps only the low 8 bits, so 300 gives 44 (300 - 256) and 0x12345678 gives 0x78.
        /// </summary>
        public static byte __Process(
                    [VAR_INPUT("UDINT"), NameVisible(false)]uint IN)
        {
            return (byte)IN;        
        }

        public static bool __Process_ENO(
                    out byte OUT, 
                    [VAR_INPUT("UDINT"), NameVisible(false)]uint IN)
        {
            OUT = (byte)IN;
                
            // False when bits above the lowest byte were dropped; OUT still holds the cut value.
            return (IN <= byte.MaxValue);
        }        
    }
}
