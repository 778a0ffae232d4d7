namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned long integer into a signed byte.
    /// 
    ///<para />
    /// If the value of the unsigned long integer exceeds the value range of a signed byte, it will 
    /// be cut down to the lowest signed byte of the unsigned long integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> ULINT
    /// </para>
    /// <para />
    /// OUT = SINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("SINT", IsInline = true)]
    public static class ULINT_TO_SINT
    {
        /// <summary>
        /// Keeps the low 8 bits read as signed, so 200 gives -56 and 0x100 gives 0.
        /// </summary>
        public static sbyte __Process(
                    [NameVisible(false)][VAR_INPUT("ULINT")]ulong IN)
        {
            return (sbyte)IN;        
        }

        public static bool __Process_ENO(
                    out sbyte OUT, 
                    [NameVisible(false)][VAR_INPUT("ULINT")]ulong IN)
        {
            OUT = (sbyte)IN;
                
            // The cast to ulong lets the check compare two unsigned values; anything above 127
            // reports false.
            return (IN <= (ulong)sbyte.MaxValue);
        }        
    }
}
