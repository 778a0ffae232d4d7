namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned byte into a byte.
    /// 
    ///<para />
    ///  As both types have the same bit length there are no data loosed.
    /// <para />
    /// <para>
    /// <paramref name="IN"/> USINT
    /// </para>
    /// <para />
    /// OUT = BYTE
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("BYTE", IsInline = true)]
    public static class USINT_TO_BYTE
    {
        /// <summary>
        /// Same 8 bits and same width, so the value passes through unchanged.
        /// </summary>
        public static byte __Process([NameVisible(false)][VAR_INPUT("USINT")]byte IN)
        {
            return IN;        
        }

        public static bool __Process_ENO(
                    out byte OUT, 
                    [NameVisible(false)][VAR_INPUT("USINT")]byte IN)
        {
            OUT = IN;

            // No value can be lost, so this variant always reports success.
            return true;
        }        
    }
}
