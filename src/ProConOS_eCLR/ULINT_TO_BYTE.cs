namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned long integer into a byte.
    /// 
    ///<para />
    /// If the value of the unsigned long integer exceeds the value range of a byte, it will 
    /// be cut down to the lowest byte of the unsigned long integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> ULINT
    /// </para>
    /// <para />
    /// OUT = BYTE
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("BYTE", IsInline = true)]
    public static class ULINT_TO_BYTE
    {
        /// <summary>
        /// Keeps the low 8 bits, so 0x1_0000_0001 gives 1 and 300 gives 44.
        /// </summary>
        public static byte __Process(
                    [NameVisible(false)][VAR_INPUT("ULINT")]ulong IN)
        {
            return (byte)IN;        
        }

        public static bool __Process_ENO(
                    out byte OUT, 
                    [VAR_INPUT("ULINT"), NameVisible(false)]ulong IN)
        {
            OUT = (byte)IN;
                
            // False when any of the 56 upper bits were set; OUT still holds the cut value.
            return (IN <= byte.MaxValue);
        }        
    }
}
