/*
 * Clamps a REAL input between MN and MX. The ENO form reuses __Process for the value, then checks
 * the raw bits of each argument and returns true only when none matches the FLOAT infinity or NaN
 * patterns and MN is below MX. A NaN IN fails both comparisons and passes through.
 */
using System;
using System.Iec61131Lib;

using Eclr;
using Eclr.Pcos;

namespace ProConOS_eCLR
{
    [FUNCTION("REAL")]
    public class LIMIT_REAL
    {
        public static Single __Process([VAR_INPUT("REAL")] Single MN, [VAR_INPUT("REAL")] Single IN, [VAR_INPUT("REAL")] Single MX)
        {

            Single limit = IN;

            if (IN < MN) limit = MN;
            else if (IN > MX) limit = MX;

            return limit;
        }

        public static unsafe bool __Process_ENO(out Single LIMIT, [VAR_INPUT("REAL")] Single MN, [VAR_INPUT("REAL")] Single IN, [VAR_INPUT("REAL")] Single MX)
        {
            LIMIT = __Process(MN, IN, MX);

            UInt32 l_in = *(UInt32*)&IN;
            UInt32 l_mn = *(UInt32*)&MN;
            UInt32 l_mx = *(UInt32*)&MX;

            return ((l_in & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && l_in != FLOAT.NAN) && 
                ((l_mn & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && l_mn != FLOAT.NAN) && 
                ((l_mx & FLOAT.INFINITY_MASK) != FLOAT.INFINITY && l_mx != FLOAT.NAN) && MN < MX;
        }
    }
}
