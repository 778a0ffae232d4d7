/*
 * Clamps a DINT input between MN and MX. It returns the value directly or, through the ENO form,
 * writes it and reports whether MN is strictly below MX.
 */
using System;
using System.Iec61131Lib;

using Eclr;
using Eclr.Pcos;

namespace ProConOS_eCLR
{
    [FUNCTION("DINT")]
    public class LIMIT_DINT
    {
        public static Int32 __Process([VAR_INPUT("DINT")] Int32 MN, [VAR_INPUT("DINT")] Int32 IN, [VAR_INPUT("DINT")] Int32 MX)
        {

            Int32 limit = IN;
            if (IN < MN) limit = MN;
            else if (IN > MX) limit = MX;

            return limit;
        }

        public static bool __Process_ENO(ref Int32 LIMIT, [VAR_INPUT("DINT")] Int32 MN, [VAR_INPUT("DINT")] Int32 IN, [VAR_INPUT("DINT")] Int32 MX)
        {
            LIMIT = __Process(MN, IN, MX);

            return MN < MX ? true : false;
        }
    }
}
