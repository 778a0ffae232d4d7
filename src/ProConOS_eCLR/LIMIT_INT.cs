/*
 * Clamps an INT input between MN and MX. It returns the value directly or, through the ENO form,
 * writes it and reports whether MN is strictly below MX.
 */
using System;
using System.Iec61131Lib;

using Eclr;
using Eclr.Pcos;

namespace ProConOS_eCLR
{
    [FUNCTION("INT")]
    public class LIMIT_INT
    {
        public static Int16 __Process([VAR_INPUT("INT")] Int16 MN, [VAR_INPUT("INT")] Int16 IN, [VAR_INPUT("INT")] Int16 MX)
        {

            Int16 limit = IN;
            if (IN < MN) limit = MN;
            else if (IN > MX) limit = MX;
            return limit;
        }

        public static bool __Process_ENO(out Int16 LIMIT, [VAR_INPUT("INT")] Int16 MN, [VAR_INPUT("INT")] Int16 IN, [VAR_INPUT("INT")] Int16 MX)
        {
            LIMIT = __Process(MN, IN, MX);

            return MN < MX ? true : false;
        }
    }
}
