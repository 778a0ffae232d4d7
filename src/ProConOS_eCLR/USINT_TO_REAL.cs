namespace ProConOS_eCLR {    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned byte into a real number.
    /// 
    ///<para />
    /// As the value range of REAL covers the USINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> USINT
    /// </para>
    /// <para />
    /// OUT = REAL
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("REAL", IsInline = true)]
    public static class USINT_TO_REAL
    {
        /// <summary>
        /// Exact, because 255 is far below 2^24, the range a REAL mantissa covers without rounding.
        /// </summary>
        public static float __Process(
                    [VAR_INPUT("USINT"), NameVisible(false)]byte IN)
        {
            return IN;        
        }

        /// <summary>
        /// Overload taking a 16-bit input, so every value up to 65535 still converts to a REAL
        /// without rounding.
        /// </summary>
        public static bool __Process_ENO(
                    out float OUT, 
                    [NameVisible(false)][VAR_INPUT("USINT")]ushort IN)
        {
            OUT = IN;
            // No input of this width can round, so this overload always reports success.
            return true;            
        }

        /// <summary>
        /// Byte overload; a byte argument binds here rather than to the ushort overload above,
        /// because byte is the exact match.
        /// </summary>
        public static bool __Process_ENO(
                    out float OUT, 
                    [VAR_INPUT("USINT"), NameVisible(false)]byte IN)
        {
            OUT = IN;
            // No byte value can round, so this overload always reports success.
            return true;            
        }
    }
}
