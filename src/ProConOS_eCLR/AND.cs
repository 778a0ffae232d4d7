using System.Iec61131Lib;
using Eclr;

namespace ProConOS_eCLR
{
/// <summary>
/// Only the generic Any signature is declared; it works on the bytes of the type's length.
/// </summary>
[FUNCTION("ANY_BIT", IsInline=true), Extensible(true)]
public static class AND
{
    public static void __Process(ref Any AND, [VAR_INPUT("ANY_BIT", true), NameVisible(false)]ref Any IN1, [VAR_INPUT("ANY_BIT", true), NameVisible(false)]ref Any IN2)
    {
        BitString.Set(ref AND, BitString.Get(ref IN1) & BitString.Get(ref IN2));
    }
}
}
