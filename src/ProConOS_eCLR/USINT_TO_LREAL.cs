namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned byte into a long real number.
    /// 
    ///<para />
    /// As the value range of LREAL covers the USINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> USINT
    /// </para>
    /// <para />
    /// OUT = LREAL
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("LREAL", IsInline = true)]
    public static class USINT_TO_LREAL
    {
        /// <summary>
        /// Widening to double is exact for every value from 0 to 255.
        /// </summary>
        public static double __Process([NameVisible(false)][VAR_INPUT("USINT")]byte IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out double OUT, 
                    [VAR_INPUT("USINT"), NameVisible(false)]byte IN)
        {
            OUT = IN;

            // This variant never reports a failure.
            return true;
        }        
    }
}
