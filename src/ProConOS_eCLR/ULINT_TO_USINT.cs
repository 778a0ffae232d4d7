namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned long integer into a unsigned byte.
    /// 
    ///<para />
    /// If the value of the unsigned long integer exceeds the value range of a unsigned byte, it will 
    /// be cut down to the lowest unsigned byte of the unsigned long integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> ULINT
    /// </para>
    /// <para />
    /// OUT = USINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("USINT", IsInline = true)]
    public static class ULINT_TO_USINT
    {
        /// <summary>
        /// Keeps the low 8 bits, so 256 gives 0 and 0x1FF gives 255.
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
                
            // False when any bit above the lowest byte was set; OUT still holds the cut value.
            return (IN <= byte.MaxValue);
        }        
    }
}
