namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned integer into a signed byte.
    /// 
    ///<para />
    ///  If the value of the unsigned integer exceeds the value range of a signed byte, it will be cut down to the lowest signed byte of the unsigned integer.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UINT
    /// </para>
    /// <para />
    /// OUT = SINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("SINT", IsInline = true)]
    public static class UINT_TO_SINT
    {
        /// <summary>
        /// Keeps the low 8 bits read as signed, so 200 gives -56 and 0x0180 gives -128.
        /// </summary>
        public static sbyte __Process(
                    [VAR_INPUT("UINT"), NameVisible(false)]ushort IN)
        {
            return (sbyte)IN;        
        }

        public static bool __Process_ENO(
                    out sbyte OUT, 
                    [NameVisible(false)][VAR_INPUT("UINT")]ushort IN)
        {
            OUT = (sbyte)IN;            
            // The lower bound is always met for an unsigned input, so only values above 127 report
            // false.
            return (IN >= sbyte.MinValue && IN <= sbyte.MaxValue);
        }        
    }
}
