namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned long integer into a long integer.
    /// 
    ///<para />
    /// If the value of the unsigned long integer exceeds the value range of a long integer, it will 
    /// be cut down to the lowest signed long integer of the unsigned long integer.
    /// 
    /// <para />
    /// <para>
    /// <paramref name="IN"/> ULINT
    /// </para>
    /// <para />
    /// OUT = LINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("LINT", IsInline = true)]
    public static class ULINT_TO_LINT
    {
        /// <summary>
        /// Reinterprets the 64 bits as signed, so 2^63 gives long.MinValue and ulong.MaxValue gives
        /// -1.
        /// </summary>
        public static long __Process(
                    [VAR_INPUT("ULINT"), NameVisible(false)]ulong IN)
        {
            return (long)IN;        
        }

        public static bool __Process_ENO(
                    out long OUT, 
                    [NameVisible(false)][VAR_INPUT("ULINT")]ulong IN)
        {
            OUT = (long)IN;
                
            // Only values up to 2^63 - 1 keep both their sign and their magnitude.
            return (IN <= long.MaxValue);
        }        
    }
}
