namespace ProConOS_eCLR
{
    using System;
    using System.Iec61131Lib;
 
    /// <summary>
    ///
    /// Converts a real number into a INT. [Please use instead TRUNC]
    /// <para>
    ///
    /// </para>
    /// If the integer part of the real number exceeds the INT its value will be cut down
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
    /// OUT = INT
    /// </summary>    
    [Obsolete("Please use TRUNC instead.")]
    [FUNCTION("INT", IsInline = true)]    
    public static class TRUNC_INT
    {
        /// <summary>
        /// Truncates toward zero, so 3.9 gives 3 and -3.9 gives -3; no range check is made here.
        /// </summary>
        public static short __Process([VAR_INPUT("REAL"),
                                       NameVisible(false)]float realIn)
        {
            return (short)realIn;

        }
        public unsafe static bool __Process_ENO(out short TRUNC,
                                                [VAR_INPUT("REAL"), NameVisible(false)]
                                                float realIn)
        {
            // TRUNC is written before the check, so a caller gets the cast value even when false
            // is returned.
            TRUNC = (short)realIn;
            // Reads the raw IEEE 754 bits of the float so infinities can be recognised by pattern.
            uint conv = *(uint*)&realIn;

            // Masking off the sign bit leaves 0x7F800000 for both +Infinity and -Infinity. NaN
            // also fails here, because any comparison with NaN is false.
            return ((conv & FLOAT.INFINITY_MASK) != FLOAT.INFINITY
                 && conv != FLOAT.NAN
                 && realIn <= short.MaxValue 
                 && realIn >= short.MinValue);
        }       
    }
}
