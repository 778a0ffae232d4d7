namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned long integer into a unsigned integer.
    /// 
    ///<para />
    /// If the value of the unsigned long integer exceeds the value range of a unsigned integer, it will 
    /// be cut down to the lowest unsigned integer of the unsigned long integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> ULINT
    /// </para>
    /// <para />
    /// OUT = UINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("UINT", IsInline = true)]
    public static class ULINT_TO_UINT
    {
        /// <summary>
        /// Keeps the low 16 bits, so 0x1_0000 gives 0 and 70000 gives 4464.
        /// </summary>
        public static ushort __Process(
                    [VAR_INPUT("ULINT"), NameVisible(false)]ulong IN)
        {
            return (ushort)IN;        
        }

        /// <summary>
        /// Also returns whether the value fit: OUT holds the cut value and the result is true only
        /// up to 65535.
        /// </summary>
        public static bool __Process_ENO(
                    out ushort OUT, 
                    [VAR_INPUT("ULINT"), NameVisible(false)]ulong IN)
        {
            OUT = (ushort)IN;
                
            return IN <= ushort.MaxValue;
        }        
    }
}
