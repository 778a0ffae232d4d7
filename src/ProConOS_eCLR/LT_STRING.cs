/*
 * Returns true only when FWUtils.StringCompare ranks IN1 strictly before IN2; equal strings give
 * false.
 */
using System.Iec61131Lib;

using Eclr;
using Eclr.Pcos;

namespace ProConOS_eCLR
{
    [FUNCTION("BOOL")]
    public class LT_STRING
    {
        public static unsafe bool __Process([VAR_INPUT("STRING", true)]  ref IecStringEx IN1, [VAR_INPUT("STRING", true)] ref IecStringEx IN2)
        {
            bool Result = false;
            if (FWUtils.StringCompare(IN1.GetIecString(), IN2.GetIecString()) < 0) Result = true;
            return Result;
        }
    }
}
