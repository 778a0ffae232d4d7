namespace ProConOS_eCLR
{
    using System;
    using System.Iec61131Lib;
 
    /// <summary>
    ///
    /// Converts a real number into a LINT. [Please use instead TRUNC]
    /// <para>
    ///
    /// </para>
    /// If the integer part of the real number exceeds the LINT its value will be cut down
    /// to the culminated value of the integer.
    /// <para>
    /// 
    /// </para>
    /// Special values:
    /// <para />
    /// <table border="1">
    /// 	<tr>
    /// 		<th>Value</th>
    /// 		<th>Result</th>
    /// 	</tr>
    /// 	<tr>
    /// 		<td>NaN</td>
    /// 		<td>false</td>
    /// 	</tr>
    /// 	<tr>
    /// 		<td>+Infinity</td>
    /// 		<td>false</td>
    /// 	</tr>
    /// 	<tr>
    /// 		<td>-Infinity</td>
    /// 		<td>false</td>
    /// 	</tr>
    /// </table>
    /// <para />
    /// <para>
    /// </para>
    /// <para>
    /// <paramref name="realIn"/>   REAL
    /// </para>
    /// <para>
    /// </para>
    /// OUT = LINT
    /// </summary>        
    [Obsolete("Please use TRUNC instead.")]
    [FUNCTION("LINT", IsInline = true)]
    public static class TRUNC_LINT
    {
        /// <summary>
        /// Truncates toward zero, so 1234.7 gives 1234 and -1234.7 gives -1234; no range check is
        /// made here.
        /// </summary>
        public static long __Process([VAR_INPUT("REAL"), 
                                       NameVisible(false)]float realIn)
        {
            return (long)realIn;

        }
        public unsafe static bool __Process_ENO(out long TRUNC,
                                                [VAR_INPUT("REAL"), NameVisible(false)]
                                                float realIn) 
        { 
            // TRUNC is written before the check, so a caller gets the cast value even when false
            // is returned.
            TRUNC = (long)realIn;
            // Reads the raw IEEE 754 bits of the float so infinities can be recognised by pattern.
            uint conv = *(uint*)&realIn;

            // Masking off the sign bit leaves 0x7F800000 for both +Infinity and -Infinity. NaN
            // also fails here, because any comparison with NaN is false.
            return ((conv & FLOAT.INFINITY_MASK) != FLOAT.INFINITY
                 && conv != FLOAT.NAN
                 && realIn < long.MaxValue 
                 && realIn >= long.MinValue);            
        }       
    }
}
