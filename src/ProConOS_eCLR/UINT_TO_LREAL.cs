namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned integer into a long real number.
    /// 
    ///<para />
    /// As the value range of LREAL covers the UINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> UINT
    /// </para>
    /// <para />
    /// OUT = LREAL
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("LREAL", IsInline = true)]
    public static class UINT_TO_LREAL
    {
        /// <summary>
        /// Widening to double is exact for every value from 0 to 65535.
        /// </summary>
        public static double __Process(
                    [VAR_INPUT("UINT"), NameVisible(false)]ushort IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out double OUT, 
                    [VAR_INPUT("UINT"), NameVisible(false)]ushort IN)
        {
            OUT = IN;

            // This variant never reports a failure.
            return true;
        }        
    }
}
