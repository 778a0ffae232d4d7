namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned double integer into a unsigned integer.
    /// 
    ///<para />
    /// If the value of the unsigned double integer exceeds the value range of a unsigned integer, it will 
    /// be cut down to the lowest unsigned integer of the unsigned double integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UDINT
    /// </para>
    /// <para />
    /// OUT = UINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("UINT", IsInline = true)]
    public static class UDINT_TO_UINT
    {
        /// <summary>
        /// Keeps the low 16 bits, so 70000 gives 4464 (70000 - 65536) and 0x12345678 gives 0x5678.
        /// </summary>
        public static ushort __Process(
                    [NameVisible(false)][VAR_INPUT("UDINT")]uint IN)
        {
            return (ushort)IN;        
        }

        public static bool __Process_ENO(
                    out ushort OUT, 
                    [NameVisible(false)][VAR_INPUT("UDINT")]uint IN)
        {
            OUT = (ushort)IN;
                
            // False when any of the upper 16 bits were set; OUT still holds the cut value.
            return (IN <= ushort.MaxValue);
        }        
    }
}
