/*
 * Divides a TIME by a number whose type is known only at run time. The runtime type handle of the
 * Any picks a case, the value pointer is read as that type, and the matching DIV_T_AN overload
 * computes the quotient.
 */
namespace ProConOS_eCLR
{
    using System.Runtime.CompilerServices;
    using System.Iec61131Lib;

    [FUNCTION("TIME", IsInline=true)]
    public static class DIV_TIME
    {
        /// <summary>
        /// The duration divided by the number in IN2, through the overload of DIV_T_AN for its
        /// type; 0 for a type that has none.
        /// </summary>
        public static unsafe uint __Process([VAR_INPUT("TIME"), NameVisible(false)] uint IN1, [VAR_INPUT("ANY_NUM", true), NameVisible(false)] ref Any IN2)
        {
            // Each case must dereference the pointer with its own type's size, because reading a
            // wider type would take bytes beyond the stored value.
            void* p = IN2.pValue;
            switch (Eclr.Helper.GetType(IN2.pRuntimeTypeHandle))
            {
                case Eclr.ECLType.EC_SINT: return DIV_T_AN.__Process(IN1, *(sbyte*)p);
                case Eclr.ECLType.EC_USINT: return DIV_T_AN.__Process(IN1, *(byte*)p);
                case Eclr.ECLType.EC_INT: return DIV_T_AN.__Process(IN1, *(short*)p);
                case Eclr.ECLType.EC_UINT: return DIV_T_AN.__Process(IN1, *(ushort*)p);
                case Eclr.ECLType.EC_DINT: return DIV_T_AN.__Process(IN1, *(int*)p);
                case Eclr.ECLType.EC_UDINT: return DIV_T_AN.__Process(IN1, *(uint*)p);
                case Eclr.ECLType.EC_LINT: return DIV_T_AN.__Process(IN1, *(long*)p);
                case Eclr.ECLType.EC_REAL: return DIV_T_AN.__Process(IN1, *(float*)p);
                case Eclr.ECLType.EC_LREAL: return DIV_T_AN.__Process(IN1, *(double*)p);
                default: return 0;
            }
        }
    }
}
