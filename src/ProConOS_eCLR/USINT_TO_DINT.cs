namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned byte into a double integer.
    /// 
    ///<para />
    ///  As the value range of DINT covers the USINT there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> USINT
    /// </para>
    /// <para />
    /// OUT = DINT
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("DINT", IsInline = true)]
    public static class USINT_TO_DINT
    {
        /// <summary>
        /// Widening to 32 bits, so 255 stays 255 and the result is never negative.
        /// </summary>
        public static int __Process(
                    [VAR_INPUT("USINT"), NameVisible(false)]byte IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out int OUT, 
                    [VAR_INPUT("USINT"), NameVisible(false)]byte IN)
        {
            OUT = IN;

            // This variant never reports a failure.
            return true;
        }        
    }
}
