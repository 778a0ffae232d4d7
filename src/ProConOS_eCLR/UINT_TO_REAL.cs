namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned integer into a real number.
    /// 
    ///<para />
    /// As the 24 bit mantissa of REAL holds every value of the 
    /// UINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UINT
    /// </para>
    /// <para />
    /// OUT = REAL
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("REAL", IsInline = true)]
    public static class UINT_TO_REAL
    {
        /// <summary>
        /// Exact, because 65535 is below 2^24, the largest range a REAL mantissa covers without
        /// rounding.
        /// </summary>
        public static float __Process(
                    [VAR_INPUT("UINT"), NameVisible(false)]ushort IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out float OUT, 
                    [VAR_INPUT("UINT"), NameVisible(false)]ushort IN)
        {
            OUT = IN;

            // This variant never reports a failure.
            return true;
        }        
    }
}
