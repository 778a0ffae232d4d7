namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned double integer into a boolean.
    /// 
    ///<para />
    /// If the value of the unsigned double integer is unequal 0 it will be set to the boolean value TRUE.  
    /// <para />
    ///
    /// <para>
    /// <paramref name="IN"/> UDINT
    /// </para>
    /// <para />
    /// OUT = BOOL
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("BOOL", IsInline = true)]
    public static class UDINT_TO_BOOL
    {
        /// <summary>
        /// Every nonzero value gives TRUE, so 1 and 4294967295 both map to TRUE and only 0 maps to
        /// FALSE.
        /// </summary>
        public static bool __Process([NameVisible(false)][VAR_INPUT("UDINT")]uint IN)
        {
            return (IN != 0);        
        }

        public static bool __Process_ENO(
                    out bool OUT, 
                    [NameVisible(false)][VAR_INPUT("UDINT")]uint IN)
        {
            OUT = (IN != 0);
            // A BOOL can hold the outcome for every UDINT, so this variant always reports success.
            return true;        
        }        
    }
}
