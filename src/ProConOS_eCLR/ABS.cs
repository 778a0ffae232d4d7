/*
 * Computes the absolute value of an IEC numeric input, either through one generic entry point that
 * inspects runtime type handles or through typed overloads that also return an ENO flag. The
 * generic __Process turns both arguments into a type code, using the underlying integer type for
 * enums. It then writes through raw pointers, but only when both codes name the same listed type.
 * Signed and floating types negate negative values, while unsigned types are copied unchanged. The
 * __Process_ENO overloads return false for the signed minimum value, and for an infinite or NaN
 * float input.
 */
using System.Iec61131Lib;
using Eclr;

namespace ProConOS_eCLR
{
//--------------------------------------------------------------------------
[FUNCTION("ANY_NUM")]
public class ABS
//--------------------------------------------------------------------------
{
    #region Enhanced PlugInFunction
    public static void __Process(ref System.Iec61131Lib.Any ABS, [VAR_INPUT("ANY_NUM", true), NameVisible(false)] ref System.Iec61131Lib.Any IN1)
    {

        ushort tp0 = 0;
        ushort tp1 = 0;

        // Enum-typed values are resolved to their underlying integer type, so they take the branch
        // for that integer type below.
        if (Helper.IsEnum(ABS.pRuntimeTypeHandle) == true)
        {
            tp0 = (ushort)Helper.GetEnumUnderlyingType(ABS.pRuntimeTypeHandle);
        }
        else { tp0 = (ushort)Helper.GetType(ABS.pRuntimeTypeHandle); }

        // If the two codes differ, or name a type none of the branches lists, no branch matches
        // and the output keeps its previous value.
        if (Helper.IsEnum(IN1.pRuntimeTypeHandle) == true)
        {
            tp1 = (ushort)Helper.GetEnumUnderlyingType(IN1.pRuntimeTypeHandle);
        }
        else { tp1 = (ushort)Helper.GetType(IN1.pRuntimeTypeHandle); }

        ///SINT
        if (tp0 == (ushort)PlcOpenTypes.SINT && tp1 == (ushort)PlcOpenTypes.SINT)
        {
            unsafe
            {

                // Each branch reads and writes exactly the width of its type, which is sound only
                // because both type codes were checked to match first.
                sbyte* pABS = (sbyte*)ABS.pValue;
                sbyte* pIN = (sbyte*)IN1.pValue;

                // For -128, -1 * *pIN is 128 as an int, and the sbyte cast wraps it back to -128;
                // only the ENO overload reports this case.
                if (*pIN >= 0)
                {
                    *pABS = *pIN;
                }

                else { *pABS = (sbyte)(-1 * *pIN); }

            }

        }

        //USINT
        else if (tp0 == (ushort)PlcOpenTypes.USINT && tp1 == (ushort)PlcOpenTypes.USINT)
        {

            unsafe
            {

                // Unsigned values are never negative, so the absolute value is a plain copy; the
                // same holds for UINT, UDINT and ULINT.
                byte* pABSus = (byte*)ABS.pValue;
                byte* pINus = (byte*)IN1.pValue;

                *pABSus = *pINus;
            }

        }

        //INT
        else if (tp0 == (ushort)PlcOpenTypes.INT && tp1 == (ushort)PlcOpenTypes.INT)
        {

            unsafe
            {

                short* pABSs = (short*)ABS.pValue;
                short* pINs = (short*)IN1.pValue;

                if (*pINs >= 0)
                {
                    *pABSs = *pINs;
                }

                else { *pABSs = (short)(-1 * *pINs); }
            }

        }

        //UINT
        else if (tp0 == (ushort)PlcOpenTypes.UINT && tp1 == (ushort)PlcOpenTypes.UINT)
        {

            unsafe
            {

                ushort* pABSus = (ushort*)ABS.pValue;
                ushort* pINus = (ushort*)IN1.pValue;

                *pABSus = *pINus;
            }

        }

        //DINT
        else if (tp0 == (ushort)PlcOpenTypes.DINT && tp1 == (ushort)PlcOpenTypes.DINT)
        {

            unsafe
            {

                int* pABSs = (int*)ABS.pValue;
                int* pINs = (int*)IN1.pValue;

                if (*pINs >= 0)
                {
                    *pABSs = *pINs;
                }

                else { *pABSs = -1 * *pINs; }
            }


        }

        //UDINT
        else if (tp0 == (ushort)PlcOpenTypes.UDINT && tp1 == (ushort)PlcOpenTypes.UDINT)
        {

            unsafe
            {

                uint* pABSus = (uint*)ABS.pValue;
                uint* pINus = (uint*)IN1.pValue;

                *pABSus = *pINus;
            }

        }

        //LINT
        else if (tp0 == (ushort)PlcOpenTypes.LINT && tp1 == (ushort)PlcOpenTypes.LINT)
        {

            unsafe
            {

                long* pABSs = (long*)ABS.pValue;
                long* pINs = (long*)IN1.pValue;

                if (*pINs >= 0)
                {
                    *pABSs = *pINs;
                }

                else { *pABSs = -1L * *pINs; }
            }
        }
        //ULINT
        else if (tp0 == (ushort)PlcOpenTypes.ULINT && tp1 == (ushort)PlcOpenTypes.ULINT)
        {

            unsafe
            {

                ulong* pABSus = (ulong*)ABS.pValue;
                ulong* pINus = (ulong*)IN1.pValue;

                *pABSus = *pINus;
            }
        }

        //REAL
        else if (tp0 == (ushort)PlcOpenTypes.REAL && tp1 == (ushort)PlcOpenTypes.REAL)
        {

            unsafe
            {

                float* pABSf = (float*)ABS.pValue;
                float* pINf = (float*)IN1.pValue;

                // NaN fails the >= test and is negated, which leaves it NaN; infinities keep their
                // magnitude.
                if (*pINf >= 0)
                {
                    *pABSf = *pINf;
                }

                else { *pABSf = (float)(-1f * *pINf); }
            }

        }

        //LREAL
        else if (tp0 == (ushort)PlcOpenTypes.LREAL && tp1 == (ushort)PlcOpenTypes.LREAL)
        {

            unsafe
            {

                double* pABSd = (double*)ABS.pValue;
                double* pIN = (double*)IN1.pValue;

                if (*pIN >= 0)
                {
                    *pABSd = *pIN;
                }

                else { *pABSd = (double)(-1.0 * *pIN); }
            }

        }
    }

    /// <summary>
    /// Typed SINT variant: writes the absolute value and returns false only for -128, because 128
    /// lies outside the sbyte range.
    /// </summary>
    public unsafe static bool __Process_ENO(out sbyte ABS, [VAR_INPUT("SINT", true), NameVisible(false)] sbyte IN1)
    {

        //SINT
        if (IN1 >= 0)
        {
            ABS = IN1;
        }

        else { ABS = (sbyte)(-1 * IN1 ); }


        // The IN1 < 0 term is true whenever IN1 equals the minimum, so the test reduces to IN1 ==
        // -128; ABS has already been written by then.
        if (IN1 == sbyte.MinValue & IN1 < 0) { return false; }
        else
            return true;
    }

    /// <summary>
    /// Unsigned variants copy the input and always return true.
    /// </summary>
    public unsafe static bool __Process_ENO(out byte ABS, [VAR_INPUT("USINT", true), NameVisible(false)] byte IN1)
    {

        ABS = IN1;

        return true; //No over/under flow's possible
    }

    public unsafe static bool __Process_ENO(out short ABS, [VAR_INPUT("INT", true), NameVisible(false)]short IN1)
    {

        //INT
        if (IN1 >= 0)
        {
            ABS = IN1;
        }

        else { ABS = (short)(-1 * IN1 ); }


        // For -32768, ABS receives the wrapped value -32768 before false is returned.
        if (IN1 == short.MinValue & IN1 < 0) { return false; }
        else
            return true;
    }

    public unsafe static bool __Process_ENO(out ushort ABS, [VAR_INPUT("UINT", true), NameVisible(false)] ushort IN1)
    {

        ABS = IN1;

        return true; //No over/under flow's possible
    }

    public unsafe static bool __Process_ENO(out int ABS, [VAR_INPUT("DINT", true), NameVisible(false)] int IN1)
    {

        //DINT
        if (IN1 >= 0)
        {
            ABS = IN1;
        }

        else { ABS = -1 * IN1; }


        // -1 * int.MinValue wraps to int.MinValue in unchecked arithmetic, so ABS equals IN1 when
        // false is returned; LINT behaves the same at 64 bits.
        if (IN1 == int.MinValue & IN1 < 0) { return false; }
        else
            return true;

    }

    public unsafe static bool __Process_ENO(out uint ABS, [VAR_INPUT("UDINT", true), NameVisible(false)] uint IN1)
    {

        ABS = IN1;

        return true; //No over/under flow's possible
    }

    public unsafe static bool __Process_ENO(out long ABS, [VAR_INPUT("LINT", true), NameVisible(false)] long IN1)
    {

        //LINT
        if (IN1 >= 0)
        {
            ABS = IN1;
        }

        else { ABS = -1L * IN1 ; }

        if (IN1 == long.MinValue & IN1 < 0) { return false; }
        else
            return true;
    }

    public unsafe static bool __Process_ENO(out float ABS, [VAR_INPUT("REAL", true), NameVisible(false)] float IN1)
    {

        //REAL
        if (IN1 >= 0)
        {
            ABS = IN1;
        }

        else { ABS = -1f * IN1; }

        // Reinterprets the float's bits so they can be compared with the FLOAT bit patterns; IN1
        // is a value parameter, so its address can be taken directly.
        uint i_in1 = *(uint*)&IN1;

        // Only the input is tested. An input that matches the infinity pattern under
        // INFINITY_MASK, or equals the NAN pattern exactly, returns false even though ABS was
        // written.
        if ((i_in1 & FLOAT.INFINITY_MASK) == FLOAT.INFINITY) { return false; }
        else if (i_in1 == FLOAT.NAN) { return false; }
        else
            return true;
    }

    public unsafe static bool __Process_ENO(out double ABS, [VAR_INPUT("LREAL", true), NameVisible(false)] double IN1)
    {

        //LREAL
        if (IN1 >= 0)
        {
            ABS = IN1;
        }

        else { ABS = -1.0 * IN1; }

        ulong i_in1 = *(ulong*)&IN1;

        // Unlike REAL, the LREAL test compares exact patterns for positive infinity, negative
        // infinity and NaN, with no mask.
        if (i_in1 == DOUBLE.INFINITY) { return false; }
        else if (i_in1 == DOUBLE.MINFINITY) { return false; }
        else if (i_in1 == DOUBLE.NAN) { return false; }
        else
            return true;
    }

   
    #endregion
}
}
