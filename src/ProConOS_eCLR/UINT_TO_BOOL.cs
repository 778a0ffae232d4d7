namespace ProConOS_eCLR
{    
    using System.Iec61131Lib;
 

    /// <summary>
    /// 
    /// Converts an unsigned integer into a boolean.
    /// 
    ///<para />
    /// If the value of the unsigned integer is unequal 0 it will be set to the boolean value TRUE.  
    /// <para />
    ///
    /// <para>
    /// <paramref name="IN"/> UINT
    /// </para>
    /// <para />
    /// OUT = BOOL
    /// 
    /// <para /> 
    /// </summary>
    [FUNCTION("BOOL", IsInline = true)]
    public static class UINT_TO_BOOL
    {
        /// <summary>
        /// Every nonzero value gives TRUE, so 1 and 65535 both map to TRUE and only 0 maps to
        /// FALSE.
        /// </summary>
        public static bool __Process([NameVisible(false)][VAR_INPUT("UINT")]ushort IN)
        {
             return (IN != 0);        
        }

        public static bool __Process_ENO(
                    out bool OUT, 
                    [NameVisible(false)][VAR_INPUT("UINT")]ushort IN)
        {
            OUT = (IN != 0);
            // A BOOL can hold the outcome for every UINT, so this variant always reports success.
            return true;        
        }        
    }
}
