namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned long integer into a boolean.
    /// 
    ///<para />
    /// If the value of the unsigned long integer is unequal 0 it will be set to the boolean value TRUE.  
    /// <para />
    ///
    /// <para>
    /// <paramref name="IN"/> ULINT
    /// </para>
    /// <para />
    /// OUT = BOOL
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("BOOL", IsInline = true)]
    public static class ULINT_TO_BOOL
    {
        /// <summary>
        /// Every nonzero value gives TRUE, so only 0 maps to FALSE, even when just the top bit is
        /// set.
        /// </summary>
        public static bool __Process(
                    [VAR_INPUT("ULINT"), NameVisible(false)]ulong IN)
        {
            return (IN != 0);        
        }

        public static bool __Process_ENO(
                    out bool OUT, 
                    [VAR_INPUT("ULINT"), NameVisible(false)]ulong IN)
        {
            OUT = (IN != 0);
            // A BOOL can hold the outcome for every ULINT, so this variant always reports success.
            return true;        
        }        
    }
}
