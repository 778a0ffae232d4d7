namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned double integer into a signed byte.
    /// 
    ///<para />
    /// If the value of the unsigned double integer exceeds the value range of a signed byte, it will 
    /// be cut down to the lowest signed byte of the unsigned double integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UDINT
    /// </para>
    /// <para />
    /// OUT = SINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("SINT", IsInline = true)]
    public static class UDINT_TO_SINT
    {
        /// <summary>
        /// Keeps the low 8 bits read as signed, so 200 gives -56 and 300 gives 44.
        /// </summary>
        public static sbyte __Process(
                    [NameVisible(false)][VAR_INPUT("UDINT")]uint IN)
        {
            return (sbyte)IN;        
        }

        public static bool __Process_ENO(
                    out sbyte OUT, 
                    [NameVisible(false)][VAR_INPUT("UDINT")]uint IN)
        {
            OUT = (sbyte)IN;
                
            // Anything above 127 either wraps negative or loses its upper bits, so it reports
            // false.
            return (IN <= sbyte.MaxValue);
        }        
    }
}
