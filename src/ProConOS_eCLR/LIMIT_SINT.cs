/*
 * Clamps a SINT input between MN and MX. It returns the value directly or, through the ENO form,
 * writes it and reports whether MN is strictly below MX.
 */
using System;
using System.Iec61131Lib;

using Eclr;
using Eclr.Pcos;

namespace ProConOS_eCLR
{
    [FUNCTION("SINT")]
    public class LIMIT_SINT
    {
        public static SByte __Process([VAR_INPUT("SINT")] SByte MN, [VAR_INPUT("SINT")] SByte IN, [VAR_INPUT("SINT")] SByte MX)
        {

            SByte limit = IN;
            if (IN < MN) limit = MN;
            else if (IN > MX) limit = MX;

            return limit;
        }

        public static bool __Process_ENO(out SByte LIMIT, [VAR_INPUT("SINT")] SByte MN, [VAR_INPUT("SINT")] SByte IN, [VAR_INPUT("SINT")] SByte MX)
        {
            LIMIT = __Process(MN, IN, MX);

            return MN < MX ? true : false;
        }
    }
}
