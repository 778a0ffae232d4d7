/*
 * Adds two IEC numeric values of the same type, from USINT through LREAL. Each typed __Process
 * overload returns the sum, wrapped to the width of its type. Each __Process_ENO overload writes
 * that same wrapped sum, then returns false when the true sum does not fit the type. For floats it
 * returns false when an input or the result is infinite or NaN. The Any signature has an empty
 * body, so the typed overloads carry all the arithmetic.
 */
using System.Iec61131Lib;
using Eclr;

namespace ProConOS_eCLR
{
//--------------------------------------------------------------------------
[FUNCTION("ANY_NUM", IsInline=true), Extensible(true)]
public static class ADD
//--------------------------------------------------------------------------
{
    #region Enhanced PlugInFunction

    public static void __Process(ref Any ADD, [VAR_INPUT("ANY_NUM", true), NameVisible(false)]ref Any IN1, [VAR_INPUT("ANY_NUM", true), NameVisible(false)]ref Any IN2)
    {
    }

    //USINT
    public static byte __Process([VAR_INPUT("USINT", true), NameVisible(false)]byte IN1, [VAR_INPUT("USINT", true), NameVisible(false)]byte IN2)
    {
        // C# promotes byte operands to int, so the cast truncates: 200 + 100 = 300 becomes 44.
        return (byte)(IN1 + IN2);
        }

    public static bool __Process_ENO(out byte ADD, [VAR_INPUT("USINT", true), NameVisible(false)] byte IN1, [VAR_INPUT("USINT", true), NameVisible(false)] byte IN2)
    {
        // Widening to uint exposes the true sum before truncation: for 200 + 100, temp is 300, ADD
        // gets 44, and the test against 255 returns false.
        uint temp = (uint)(IN1);

        temp += IN2;

        ADD = (byte)(temp);

        if (temp > byte.MaxValue)
        {
            return false;
        }
        return true;

    }

    //SINT
    public static sbyte __Process([VAR_INPUT("SINT", true), NameVisible(false)]sbyte IN1, [VAR_INPUT("SINT", true), NameVisible(false)]sbyte IN2)
    {
        return (sbyte)(IN1 + IN2);
    }

    public static bool __Process_ENO(out sbyte ADD, [VAR_INPUT("SINT", true), NameVisible(false)]sbyte IN1, [VAR_INPUT("SINT", true), NameVisible(false)]sbyte IN2)
    {
        // The sum cannot overflow in int. For 100 + 100 = 200, which exceeds 127, ADD becomes -56
        // and false is returned.
        int temp = (int)(IN1);

        temp = temp + IN2;

        ADD = (sbyte)(temp);

        if (temp > sbyte.MaxValue | temp < sbyte.MinValue)  //OUT-OF-RANGE
        {
            return false;
        }
        return true;

    }

    //UINT
    public static ushort __Process([VAR_INPUT("UINT", true), NameVisible(false)]ushort IN1, [VAR_INPUT("UINT", true), NameVisible(false)]ushort IN2)
    {
        return (ushort) (IN1 + IN2);
    }

    public static bool __Process_ENO(out ushort ADD, [VAR_INPUT("UINT", true), NameVisible(false)]ushort IN1, [VAR_INPUT("UINT", true), NameVisible(false)]ushort IN2)
    {
        uint temp = (uint)(IN1);

        temp += IN2;

        ADD = (ushort)(temp);

        if (temp > ushort.MaxValue)
        {
            return false;
        }
        return true;

    }

    //INT
    public static short __Process([VAR_INPUT("INT", true), NameVisible(false)]short IN1, [VAR_INPUT("INT", true), NameVisible(false)]short IN2)
    {
        return (short) (IN1 + IN2);
    }

    public static bool __Process_ENO(out short ADD, [VAR_INPUT("INT", true), NameVisible(false)]short IN1, [VAR_INPUT("INT", true), NameVisible(false)]short IN2)
    {
        int temp = (int)(IN1);

        temp = temp + IN2;

        ADD = (short)(temp);

        if (temp > short.MaxValue | temp < short.MinValue)//OUT-OF-RANGE
        {
            return false;
        }
        return true;

    }


    //UDINT
    public static uint __Process([VAR_INPUT("UDINT", true), NameVisible(false)]uint IN1, [VAR_INPUT("UDINT", true), NameVisible(false)]uint IN2)
    {
        return IN1 + IN2;
    }

    public static bool __Process_ENO(out uint ADD, [VAR_INPUT("UDINT", true), NameVisible(false)]uint IN1, [VAR_INPUT("UDINT", true), NameVisible(false)]uint IN2)
    {
        // The wrapped sum is stored before the range test, and the test uses subtraction so it
        // never overflows itself. For IN1 = 0xFFFFFFFF and IN2 = 1, ADD is 0 and IN1 > MaxValue -
        // 1 returns false.
        ADD = IN1 + IN2;
        if (IN1 > uint.MaxValue - IN2 || IN2 > uint.MaxValue - IN1) //OUT-OF-RANGE
        {
                return false;
        }
        return true;

    }
    //DINT
    public static int __Process([VAR_INPUT("DINT", true), NameVisible(false)]int IN1, [VAR_INPUT("DINT", true), NameVisible(false)]int IN2)
    {
        return IN1 + IN2;
    }

    public static bool __Process_ENO(out int ADD, [VAR_INPUT("DINT", true), NameVisible(false)]int IN1, [VAR_INPUT("DINT", true), NameVisible(false)]int IN2)
    {
        // && binds tighter than ||, so each clause pairs a sign test with a bound that is safe to
        // compute under that sign. For int.MaxValue + 1, IN2 > 0 and IN1 > MaxValue - 1, so false
        // is returned while ADD holds the wrapped int.MinValue.
        ADD = IN1 + IN2;
        if (IN2 > 0 && IN1 > int.MaxValue - IN2 || IN1 > 0 && IN2 > int.MaxValue - IN1) //OVERFLOW
        {
                return false;
        }
        else if (IN2 < 0 && IN1 < int.MinValue - IN2 || IN1 < 0 && IN2 < int.MinValue - IN1) //UNDERFLOW
        {
                return false;
        }
        return true;

    }


   //LINT
    public static long __Process([VAR_INPUT("LINT", true), NameVisible(false)]long IN1, [VAR_INPUT("LINT", true), NameVisible(false)]long IN2)
    {
        return IN1 + IN2;
    }
    public static bool __Process_ENO(out long ADD, [VAR_INPUT("LINT", true), NameVisible(false)]long IN1, [VAR_INPUT("LINT", true), NameVisible(false)]long IN2)
    {
        // Same scheme as DINT, at 64 bits.
        ADD = IN1 + IN2;
        if (IN2 > 0 && IN1 > long.MaxValue - IN2 || IN1 > 0 && IN2 > long.MaxValue - IN1)//OVERFLOW
        {
                return false;
        }
        else if (IN2 < 0 && IN1 < long.MinValue - IN2 || IN1 < 0 && IN2 < long.MinValue - IN1) //UNDERFLOW
        {
                return false;
        }
        return true;

    }


    //REAL
    public static float __Process([VAR_INPUT("REAL", true), NameVisible(false)]float IN1, [VAR_INPUT("REAL", true), NameVisible(false)]float IN2)
    {
        return (float)(IN1 + IN2);
    }

    public unsafe static bool __Process_ENO(out float ADD, [VAR_INPUT("REAL", true), NameVisible(false)]float IN1, [VAR_INPUT("REAL", true), NameVisible(false)]float IN2)
    {
        // ADD is written first, so callers get the sum even when false is returned.
        ADD = (float)(IN1 + IN2);

        // ADD is an out parameter, a moveable variable whose address needs fixed, so it is copied
        // to a local first; IN1 and IN2 are value parameters and can be addressed directly.
        float add = ADD;
        uint i_add = *(uint*)&add;
        uint i_in1 = *(uint*)&IN1;
        uint i_in2 = *(uint*)&IN2;

        // The sum is tested first, then each input; REAL uses INFINITY_MASK for infinity and an
        // exact match for NaN.
        if ((i_add & FLOAT.INFINITY_MASK) == FLOAT.INFINITY) { return false; } //INFINITY
        else if (i_add == FLOAT.NAN) { return false; } //INDEFINITE
        else if ((i_in1 & FLOAT.INFINITY_MASK) == FLOAT.INFINITY) { return false; }
        else if (i_in1 == FLOAT.NAN) { return false; }
        else if ((i_in2 & FLOAT.INFINITY_MASK) == FLOAT.INFINITY) { return false; }
        else if (i_in2 == FLOAT.NAN) { return false; }
        else
            return true;
    }

    //LREAL
    public static double __Process([VAR_INPUT("LREAL", true), NameVisible(false)]double IN1, [VAR_INPUT("LREAL", true), NameVisible(false)]double IN2)
    {
        return (double)(IN1 + IN2);
    }

    public unsafe static bool __Process_ENO(out double ADD, [VAR_INPUT("LREAL", true), NameVisible(false)]double IN1, [VAR_INPUT("LREAL", true), NameVisible(false)]double IN2)
    {
       ADD = (double)(IN1 + IN2);

       double add = ADD;
       ulong i_add = *(ulong*)&add;
       ulong i_in1 = *(ulong*)&IN1;
       ulong i_in2 = *(ulong*)&IN2;     

        // LREAL compares exact patterns for positive infinity, negative infinity and NaN, on the
        // sum and on each input.
        if (i_add == DOUBLE.INFINITY) { return false; }
        else if (i_add == DOUBLE.MINFINITY) { return false; }
        else if (i_add == DOUBLE.NAN) { return false; }
        else if (i_in1 == DOUBLE.INFINITY) { return false; }
        else if (i_in1 == DOUBLE.MINFINITY) { return false; }
        else if (i_in1 == DOUBLE.NAN) { return false; }
        else if (i_in2 == DOUBLE.INFINITY) { return false; }
        else if (i_in2 == DOUBLE.MINFINITY) { return false; }
        else if (i_in2 == DOUBLE.NAN) { return false; }

        else 
               return true;


    }
    #endregion
}
}
