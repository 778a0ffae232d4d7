namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned double integer into a unsigned byte.
    /// 
    ///<para />
    /// If the value of the unsigned double integer exceeds the value range of a unsigned byte, it will 
    /// be cut down to the lowest unsigned byte of the unsigned double integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UDINT
    /// </para>
    /// <para />
    /// OUT = USINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("USINT", IsInline = true)]
    public static class UDINT_TO_USINT
    {
        /// <summary>
        /// Keeps the low 8 bits, so 256 gives 0 and 511 gives 255.
        /// </summary>
        public static byte __Process(
                    [VAR_INPUT("UDINT"), NameVisible(false)]uint IN)
        {
            return (byte)IN;        
        }

        public static bool __Process_ENO(
                    out byte OUT, 
                    [NameVisible(false)][VAR_INPUT("UDINT")]uint IN)
        {
            OUT = (byte)IN;
                
            // False when any bit above the lowest byte was set; OUT still holds the cut value.
            return (IN <= byte.MaxValue);
        }        
    }
}
