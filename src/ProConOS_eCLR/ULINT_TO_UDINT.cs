namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned long integer into a unsigned double integer.
    /// 
    ///<para />
    /// If the value of the unsigned long integer exceeds the value range of a unsigned double integer, it will 
    /// be cut down to the lowest unsigned double integer of the unsigned long integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> ULINT
    /// </para>
    /// <para />
    /// OUT = UDINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("UDINT", IsInline = true)]
    public static class ULINT_TO_UDINT
    {
        /// <summary>
        /// Keeps the low 32 bits, so 0x1_0000_0000 gives 0 and 0x1_0000_0007 gives 7.
        /// </summary>
        public static uint __Process(
                    [VAR_INPUT("ULINT"), NameVisible(false)]ulong IN)
        {
            return (uint)IN;        
        }

        public static bool __Process_ENO(
                    out uint OUT, 
                    [NameVisible(false)][VAR_INPUT("ULINT")]ulong IN)
        {
            OUT = (uint)IN;
                
            // False when any of the upper 32 bits were set; OUT still holds the cut value.
            return (IN <= uint.MaxValue);
        }        
    }
}
