namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned byte into a integer.
    /// 
    ///<para />
    ///  As the value range of INT covers the USINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> USINT
    /// </para>
    /// <para />
    /// OUT = INT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("INT", IsInline = true)]
    public static class USINT_TO_INT
    {
        /// <summary>
        /// Widening to 16 bits, so 255 stays 255 and the result is never negative.
        /// </summary>
        public static short __Process([NameVisible(false)][VAR_INPUT("USINT")]byte IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out short OUT, 
                    [VAR_INPUT("USINT"), NameVisible(false)]byte IN)
        {
            OUT = IN;

            // This variant never reports a failure.
            return true;
        }        
    }
}
