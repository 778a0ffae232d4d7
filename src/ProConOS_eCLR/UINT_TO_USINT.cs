namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned integer into a unsigned byte.
    /// 
    ///<para />
    ///  If the value of the unsigned integer exceeds the value range of a unsigned byte, it will be cut down to the lowest unsigned byte of the unsigned integer.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UINT
    /// </para>
    /// <para />
    /// OUT = USINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("USINT", IsInline = true)]
    public static class UINT_TO_USINT
    {
        /// <summary>
        /// Keeps the low 8 bits, so 0x0100 gives 0 and 0x01FF gives 255.
        /// </summary>
        public static byte __Process(
                    [VAR_INPUT("UINT"), NameVisible(false)]ushort IN)
        {
            return (byte)IN;        
        }

        public static bool __Process_ENO(
                    out byte OUT, 
                    [NameVisible(false)][VAR_INPUT("UINT")]ushort IN)
        {
            OUT = (byte)IN;            
            // The lower bound is always met for an unsigned input, so only values above 255 report
            // false.
            return (IN >= byte.MinValue && IN <= byte.MaxValue);
        }        
    }
}
