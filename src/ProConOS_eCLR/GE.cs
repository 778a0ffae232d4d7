/*
 * Implements the comparison GE, which is true when IN1 is greater than or equal to IN2, for
 * same-typed pairs of BOOL, signed and unsigned integers, REAL and LREAL. Each type has a
 * __Process that returns the comparison and a __Process_ENO that writes it to OUT and returns a
 * success flag. The flag is always true for BOOL and the integer types. For REAL and LREAL it is
 * false when either operand's bit pattern marks an infinity or matches the NaN constant, using the
 * same FLOAT and DOUBLE constants as EXPT.
 */
namespace ProConOS_eCLR
{
  using System.Iec61131Lib;

  #region GE overloading for functions GE_

  /// <summary>
  /// Result type is BOOL, and the class also carries Extensible(false).
  /// </summary>
  [FUNCTION("BOOL", IsInline = true)]
  [Extensible(false)]
  public static class GE
  {
    /// <summary>
    /// Generic signature over ANY_ELEMENTARY operands. Its body returns false whatever the input.
    /// </summary>
    public static bool __Process(
      [VAR_INPUT("ANY_ELEMENTARY", true)]
      [NameVisible(false)] ref Any IN1,
      [VAR_INPUT("ANY_ELEMENTARY", true)]
      [NameVisible(false)] ref Any IN2)
    {
      return false;
    }

    /// <summary>
    /// C# defines no &gt;= on bool, so each operand is read as its underlying byte through a
    /// pointer. With true stored as 1 and false as 0, only false &gt;= true yields false.
    /// </summary>
    public static unsafe bool __Process(
      [VAR_INPUT("BOOL", true)]
      [NameVisible(false)] bool IN1,
      [NameVisible(false)]
      [VAR_INPUT("BOOl", true)] bool IN2)
    {
      return (*((byte*)&(IN1)) >= *((byte*)&(IN2)));
    }

    public static unsafe bool __Process_ENO(
      out bool OUT,
      [NameVisible(false)]
      [VAR_INPUT("BOOL", true)] bool IN1,
      [NameVisible(false)]
      [VAR_INPUT("BOOL", true)] bool IN2)
    {
      // Comparing two bools has no error case, so success is always reported.
      OUT = (*((byte*)&(IN1)) >= *((byte*)&(IN2)));
      return true;
    }

    /// <summary>
    /// Signed comparison, so IN1 = -1 with IN2 = 0 gives false.
    /// </summary>
    public static bool __Process(
      [VAR_INPUT("SINT", true)]
      [NameVisible(false)] sbyte IN1,
      [NameVisible(false)]
      [VAR_INPUT("SINT", true)] sbyte IN2)
    {
      return (IN1 >= IN2);
    }

    public static bool __Process_ENO(
      out bool OUT,
      [NameVisible(false)]
      [VAR_INPUT("SINT", true)] sbyte IN1,
      [NameVisible(false)]
      [VAR_INPUT("SINT", true)] sbyte IN2)
    {
      OUT = (IN1 >= IN2);
      return true;
    }

    /// <summary>
    /// Unsigned comparison: 200 &gt;= 100 is true, and a byte cannot be negative.
    /// </summary>
    public static bool __Process(
      [VAR_INPUT("USINT", true)]
      [NameVisible(false)] byte IN1,
      [NameVisible(false)]
      [VAR_INPUT("USINT", true)] byte IN2)
    {
      return (IN1 >= IN2);
    }

    /// <summary>
    /// Integer ENO variants return true unconditionally, since the comparison cannot fail.
    /// </summary>
    public static bool __Process_ENO(
      out bool OUT,
      [VAR_INPUT("USINT", true)]
      [NameVisible(false)] byte IN1,
      [NameVisible(false)]
      [VAR_INPUT("USINT", true)] byte IN2)
    {
      OUT = (IN1 >= IN2);
      return true;
    }

    public static bool __Process(
      [VAR_INPUT("INT", true)]
      [NameVisible(false)] short IN1,
      [NameVisible(false)]
      [VAR_INPUT("INT", true)] short IN2)
    {
      return (IN1 >= IN2);
    }

    public static bool __Process_ENO(
      out bool OUT,
      [NameVisible(false)]
      [VAR_INPUT("INT", true)] short IN1,
      [NameVisible(false)]
      [VAR_INPUT("INT", true)] short IN2)
    {
      OUT = (IN1 >= IN2);
      return true;
    }

    public static bool __Process(
      [NameVisible(false)]
      [VAR_INPUT("UINT", true)] ushort IN1,
      [NameVisible(false)]
      [VAR_INPUT("UINT", true)] ushort IN2)
    {
      return (IN1 >= IN2);
    }

    public static bool __Process_ENO(
      out bool OUT,
      [VAR_INPUT("UINT", true)]
      [NameVisible(false)] ushort IN1,
      [NameVisible(false)]
      [VAR_INPUT("UINT", true)] ushort IN2)
    {
      OUT = (IN1 >= IN2);
      return true;
    }

    /// <summary>
    /// 32-bit signed comparison with the native operator.
    /// </summary>
    public static bool __Process(
      [VAR_INPUT("DINT", true)]
      [NameVisible(false)] int IN1,
      [NameVisible(false)]
      [VAR_INPUT("DINT", true)] int IN2)
    {
      return (IN1 >= IN2);
    }

    public static bool __Process_ENO(
      out bool OUT,
      [NameVisible(false)]
      [VAR_INPUT("DINT", true)] int IN1,
      [NameVisible(false)]
      [VAR_INPUT("DINT", true)] int IN2)
    {
      OUT = (IN1 >= IN2);
      return true;
    }

    /// <summary>
    /// Unsigned 32-bit comparison, so 4294967295 compares as the largest value and not as -1.
    /// </summary>
    public static bool __Process(
      [VAR_INPUT("UDINT", true)]
      [NameVisible(false)] uint IN1,
      [NameVisible(false)]
      [VAR_INPUT("UDINT", true)] uint IN2)
    {
      return (IN1 >= IN2);
    }

    public static bool __Process_ENO(
      out bool OUT,
      [VAR_INPUT("UDINT", true)]
      [NameVisible(false)] uint IN1,
      [NameVisible(false)]
      [VAR_INPUT("UDINT", true)] uint IN2)
    {
      OUT = (IN1 >= IN2);
      return true;
    }

    public static bool __Process(
      [VAR_INPUT("LINT", true)]
      [NameVisible(false)] long IN1,
      [NameVisible(false)]
      [VAR_INPUT("LINT", true)] long IN2)
    {
      return (IN1 >= IN2);
    }

    public static bool __Process_ENO(
      out bool OUT,
      [NameVisible(false)]
      [VAR_INPUT("LINT", true)] long IN1,
      [VAR_INPUT("LINT", true)]
      [NameVisible(false)] long IN2)
    {
      OUT = (IN1 >= IN2);
      return true;
    }

    /// <summary>
    /// Floating comparison: any comparison involving NaN is false, so IN1 = NaN gives false
    /// whatever IN2 is.
    /// </summary>
    public static bool __Process(
      [NameVisible(false)]
      [VAR_INPUT("REAL", true)] float IN1,
      [VAR_INPUT("REAL", true)]
      [NameVisible(false)] float IN2)
    {
      return (IN1 >= IN2);
    }

    /// <summary>
    /// Sets OUT first, then reports failure when IN1 or IN2 is infinite or matches FLOAT.NAN. For
    /// example, IN1 = +Infinity with IN2 = 1 gives OUT = true but a false return.
    /// </summary>
    public static unsafe bool __Process_ENO(
      out bool OUT,
      [VAR_INPUT("REAL", true)]
      [NameVisible(false)] float IN1,
      [VAR_INPUT("REAL", true)]
      [NameVisible(false)] float IN2)
    {
      OUT = (IN1 >= IN2);
      // Operands are read as raw 32-bit patterns, because float equality with NaN is always false
      // and could not detect it.
      return ((*((uint*)&(IN1)) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) && ((*((uint*)&(IN1))) != FLOAT.NAN) &&
        ((*((uint*)&(IN2)) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY) && ((*((uint*)&(IN2))) != FLOAT.NAN);
    }

    public static bool __Process(
      [VAR_INPUT("LREAL", true)]
      [NameVisible(false)] double IN1,
      [VAR_INPUT("LREAL", true)]
      [NameVisible(false)] double IN2)
    {
      return (IN1 >= IN2);
    }

    /// <summary>
    /// Same logic as the REAL variant, with 64-bit patterns read through ulong pointers and the
    /// DOUBLE constants.
    /// </summary>
    public static unsafe bool __Process_ENO(
      out bool OUT,
      [VAR_INPUT("LREAL", true)]
      [NameVisible(false)] double IN1,
      [VAR_INPUT("LREAL", true)]
      [NameVisible(false)] double IN2)
    {
      OUT = (IN1 >= IN2);
      return ((*((ulong*)&(IN1)) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY) &&
        ((*((ulong*)&(IN1))) != DOUBLE.NAN) &&
        ((*((ulong*)&(IN2)) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY) &&
        ((*((ulong*)&(IN2))) != DOUBLE.NAN);
    }
  }

  #endregion
}
