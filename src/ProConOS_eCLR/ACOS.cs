/*
 * Computes the arc cosine of REAL or LREAL inputs through Math.Acos, with ENO variants that return
 * false for inputs outside the function's domain.
 */
using System;
using System.Iec61131Lib;
using Eclr;

namespace ProConOS_eCLR
{
//--------------------------------------------------------------------------
[FUNCTION("ANY_REAL", IsInline=true)]
public static class ACOS
//--------------------------------------------------------------------------
{
    #region Enhanced PlugInFunction

    /// <summary>
    /// The Any signature has an empty body; the work is done by the typed REAL and LREAL overloads.
    /// </summary>
    public static void __Process(ref Any ACOS, [VAR_INPUT("ANY_REAL", true), NameVisible(false)]ref Any IN1)
    {
    }

    public unsafe static float __Process([VAR_INPUT("REAL", true), NameVisible(false)]float IN1)
    {
        // Math.Acos works in double, so the result is narrowed back to float.
        return (float)(Math.Acos(IN1));
    }

    public unsafe static bool __Process_ENO(out float ACOS, [VAR_INPUT("REAL", true), NameVisible(false)] float IN1)
    {
        // The result is written before the checks, so for IN1 = 2 ACOS holds NaN from Math.Acos
        // and the method returns false.
        ACOS = (float)(Math.Acos(IN1));

        uint i_in1 = *(uint*)&IN1;


        // Infinite or NaN inputs fail first; any other value passes only within [-1, 1], the
        // domain of Math.Acos.
        if ((i_in1 & FLOAT.INFINITY_MASK) == FLOAT.INFINITY) { return false; }
        else if (i_in1 == FLOAT.NAN) { return false; }
        else if (IN1 <= 1.0 && IN1 >= -1.0)
            return true;
        else
            return false;
    }

    public unsafe static double __Process([VAR_INPUT("LREAL", true), NameVisible(false)]double IN1)
    {
        return Math.Acos(IN1);
    }

    public unsafe static bool __Process_ENO(out double ACOS, [VAR_INPUT("LREAL", true), NameVisible(false)] double IN1)
    {
        ACOS = Math.Acos(IN1);

        ulong i_in1 = *(ulong*)&IN1;

        if (i_in1 == DOUBLE.INFINITY) { return false; }
        else if (i_in1 == DOUBLE.MINFINITY) { return false; }
        else if (i_in1 == DOUBLE.NAN) { return false; }
        else if (IN1 <= 1.0 && IN1 >= -1.0)
            return true;
        else
            return false;
    }

    #endregion
}
}
