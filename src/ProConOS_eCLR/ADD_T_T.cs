/*
 * Adds two TIME values held as uint; the attribute marks this form obsolete in favour of ADD_TIME,
 * and the ENO variant reports a carry past 32 bits.
 */
using System;
using System.Iec61131Lib;
using Eclr;

namespace ProConOS_eCLR
{
//--------------------------------------------------------------------------
[FUNCTION("TIME", IsInline = true), Obsolete("Please use ADD_TIME instead.")]
public static class ADD_T_T
//--------------------------------------------------------------------------
{
    #region Enhanced PlugInFunction


    public static uint __Process([VAR_INPUT("TIME", true), NameVisible(false)]uint IN1, [VAR_INPUT("TIME", true), NameVisible(false)]uint IN2)
    {
        return (IN1 + IN2);
    }

    public static bool __Process_ENO(out uint ADD, [VAR_INPUT("TIME", true), NameVisible(false)]uint IN1, [VAR_INPUT("TIME", true), NameVisible(false)]uint IN2)
    {

        ulong temp = (ulong)(IN1);

        temp = temp + IN2; //no over/under flow will occure because we used 64 bit int.

        ADD = (uint)(temp);

        ulong _int = 0x7fffffff;
            uint _sign = 0x80000000;
            // iec is 0x7fffffff + 0x80000000 = 0xFFFFFFFF, the uint maximum. For IN1 = 0xFFFFFFFF
            // and IN2 = 1, temp is 0x100000000, ADD becomes 0, and false is returned.
            ulong iec = _int + _sign;

        if (temp < 0 || temp > iec)
        {
            return false;
        }
        return true;

    }
    #endregion
}
}
