/*
 * Implements the exponentiation function EXPT for a REAL or LREAL base. The exponent can be a
 * signed or unsigned integer, a REAL or an LREAL, with one typed overload for each exponent type.
 * Each combination comes as a pair: __Process returns Math.Pow of the operands, and __Process_ENO
 * writes the same value to its out parameter and returns a flag. The flag is false when the result
 * or a floating operand is an infinity or NaN. The flags test raw IEEE 754 bit patterns against
 * the FLOAT and DOUBLE constants. REAL-base overloads compute in double and narrow to float, so a
 * value too large for float becomes infinity at the cast and is reported there.
 */
namespace ProConOS_eCLR
{
  using System;
  using System.Iec61131Lib;

  /// <summary>
  /// The attribute gives EXPT the result type ANY_REAL. Each parameter's VAR_INPUT string names the
  /// IEC type that matches its C# type, such as SINT on sbyte and LREAL on double.
  /// </summary>
  [FUNCTION("ANY_REAL", IsInline = true)]
  public static class EXPT
  {
    #region EXPT overloading for functions EXPT_

    /// <summary>
    /// Generic signature over Any operands, with the base limited to ANY_REAL and the exponent to
    /// ANY_NUM by the VAR_INPUT strings. Its body is empty, so EXPT goes back as it came in.
    /// </summary>
    public static void __Process(ref Any EXPT,
      [VAR_INPUT("ANY_REAL", true)]
      [NameVisible(false)] ref Any IN1,
      [VAR_INPUT("ANY_NUM", true)]
      [NameVisible(false)] ref Any IN2)
    {
    }

    /// <summary>
    /// REAL base with a SINT exponent. Math.Pow takes doubles, so IN1 and IN2 widen exactly before
    /// the power is taken, and the double result is then narrowed to float.
    /// </summary>
    public static float __Process(
      [VAR_INPUT("REAL")]
      [NameVisible(false)] float IN1,
      [VAR_INPUT("SINT", true)]
      [NameVisible(false)] sbyte IN2)
    {
      // Example: 2.0f with IN2 = -3 gives 0.125 exactly. 10.0f with IN2 = 39 gives 1e39, which is
      // beyond float range, so the cast yields +Infinity.
      return (float)Math.Pow(IN1, IN2);
    }

    /// <summary>
    /// Computes the same power as the SINT __Process and also returns true only when the result and
    /// IN1 are both finite and not NaN. IN2 needs no check because an sbyte cannot hold an infinity
    /// or NaN.
    /// </summary>
    public static unsafe bool __Process_ENO(out float EXPT,
      [VAR_INPUT("REAL")]
      [NameVisible(false)] float IN1,
      [VAR_INPUT("SINT", true)]
      [NameVisible(false)] sbyte IN2)
    {
      // EXPT is assigned before any check, so the caller receives the value even when false is
      // returned.
      EXPT = (float)Math.Pow(IN1, IN2);
      // The tests take the address of a local. An out parameter is a movable reference, and C#
      // would need a fixed statement to take its address, so the value is copied first.
      float result = EXPT;
      // Each value is read as its raw 32-bit pattern through a uint pointer, so the tests compare
      // bits instead of using float equality, under which NaN equals nothing. Example: IN1 = 1e30f
      // and IN2 = 2 give the double 1e60, which casts to +Infinity, so the first test fails.
      if (((*((uint*)&(result))) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&   /* +- INF */
          (*(uint*)&result) != FLOAT.NAN &&                     /* NaN */
          ((*(uint*)&IN1) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&       /* +- INF */
          !((*(uint*)&IN1) == FLOAT.NAN))                     /* NaN */
        return true;
      // Reached on any failed test. For example, IN1 = 0 with IN2 = -1 makes Math.Pow return
      // +Infinity.
      return false;
    }

    /// <summary>
    /// REAL base with an unsigned byte exponent from 0 to 255. IN2 = 0 gives 1 for any finite IN1.
    /// </summary>
    public static float __Process(
      [VAR_INPUT("REAL")]
      [NameVisible(false)] float IN1,
      [VAR_INPUT("USINT", true)]
      [NameVisible(false)] byte IN2)
    {
      // Large exponents overflow once narrowed: 2.0f with IN2 = 128 is 2^128 in double, just past
      // float's maximum, so the result is +Infinity.
      return (float)Math.Pow(IN1, IN2);
    }

    /// <summary>
    /// Uses the same checks as the SINT variant, on the result and IN1 only, since a byte exponent
    /// is always finite.
    /// </summary>
    public static unsafe bool __Process_ENO(
      out float EXPT,
      [VAR_INPUT("REAL")]
      [NameVisible(false)] float IN1,
      [VAR_INPUT("USINT", true)]
      [NameVisible(false)] byte IN2)
    {
      EXPT = (float)Math.Pow(IN1, IN2);
      // Local copy whose address can be taken without pinning.
      float result = EXPT;
      // Example: IN1 = -2.0f and IN2 = 3 give -8, which is finite and not NaN, and IN1 is finite,
      // so true is returned.
      if (((*((uint*)&(result))) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&   /* +- INF */
          (*(uint*)&result) != FLOAT.NAN &&                     /* NaN */
          ((*(uint*)&IN1) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&       /* +- INF */
          !((*(uint*)&IN1) == FLOAT.NAN))                     /* NaN */
        return true;
      // Also reached when IN1 itself is infinite, even if the power is finite. For example, IN1 =
      // +Infinity with IN2 = 0 gives 1, yet the IN1 test fails.
      return false;
    }

    /// <summary>
    /// REAL base with a 16-bit signed exponent from -32768 to 32767. Negative exponents give
    /// reciprocals, so 4.0f with IN2 = -2 gives 0.0625.
    /// </summary>
    public static float __Process(
      [NameVisible(false)]
      [VAR_INPUT("REAL")] float IN1,
      [VAR_INPUT("INT", true)]
      [NameVisible(false)] short IN2)
    {
      // Tiny results underflow instead of overflowing: 10.0f with IN2 = -50 is 1e-50 in double,
      // and the float cast turns it into 0.
      return (float)Math.Pow(IN1, IN2);
    }

    /// <summary>
    /// ENO variant for an INT exponent. An underflow to zero still counts as success, because only
    /// infinities and NaN are rejected.
    /// </summary>
    public static unsafe bool __Process_ENO(
      out float EXPT,
      [NameVisible(false)]
      [VAR_INPUT("REAL")] float IN1,
      [VAR_INPUT("INT", true)]
      [NameVisible(false)] short IN2)
    {
      EXPT = (float)Math.Pow(IN1, IN2);
      float result = EXPT;
      // A negative base with an integer exponent stays real: IN1 = -3.0f with IN2 = -1 gives about
      // -0.333, and all four tests pass.
      if (((*((uint*)&(result))) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&   /* +- INF */
          (*(uint*)&result) != FLOAT.NAN &&                     /* NaN */
          ((*(uint*)&IN1) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&       /* +- INF */
          !((*(uint*)&IN1) == FLOAT.NAN))                     /* NaN */
        return true;
      return false;
    }

    /// <summary>
    /// REAL base with an exponent from 0 to 65535. For |IN1| below 1, large exponents shrink the
    /// value toward zero; above 1, they soon pass float's range.
    /// </summary>
    public static float __Process(
      [NameVisible(false)]
      [VAR_INPUT("REAL")] float IN1,
      [VAR_INPUT("UINT", true)]
      [NameVisible(false)] ushort IN2)
    {
      // Example: 1.5f with IN2 = 300 is far above float's maximum, so the narrowed result is
      // +Infinity.
      return (float)Math.Pow(IN1, IN2);
    }

    /// <summary>
    /// ENO variant for UINT. It runs the same four tests and leaves IN2 unchecked, since an integer
    /// cannot be infinite or NaN.
    /// </summary>
    public static unsafe bool __Process_ENO(
      out float EXPT,
      [VAR_INPUT("REAL")]
      [NameVisible(false)] float IN1,
      [VAR_INPUT("UINT", true)]
      [NameVisible(false)] ushort IN2)
    {
      EXPT = (float)Math.Pow(IN1, IN2);
      float result = EXPT;
      // && stops at the first failing test, so an infinite result skips the IN1 tests without
      // changing the outcome.
      if (((*((uint*)&(result))) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&   /* +- INF */
          (*(uint*)&result) != FLOAT.NAN &&                     /* NaN */
          ((*(uint*)&IN1) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&       /* +- INF */
          !((*(uint*)&IN1) == FLOAT.NAN))                     /* NaN */
        return true;
      return false;
    }

    /// <summary>
    /// REAL base with a 32-bit signed exponent. An int converts to double exactly, so Math.Pow sees
    /// the exact exponent.
    /// </summary>
    public static float __Process(
      [VAR_INPUT("REAL")]
      [NameVisible(false)] float IN1,
      [VAR_INPUT("DINT", true)]
      [NameVisible(false)] int IN2)
    {
      // Example: -1.0f with IN2 = 5 gives -1, because Math.Pow accepts integral exponents of a
      // negative base.
      return (float)Math.Pow(IN1, IN2);
    }

    public static unsafe bool __Process_ENO(
      out float EXPT,
      [VAR_INPUT("REAL")]
      [NameVisible(false)] float IN1,
      [VAR_INPUT("DINT", true)]
      [NameVisible(false)] int IN2)
    {
      // Narrowing happens in this assignment, so the tests see the float value and not the wider
      // double.
      EXPT = (float)Math.Pow(IN1, IN2);
      float result = EXPT;
      if (((*((uint*)&(result))) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&   /* +- INF */
          (*(uint*)&result) != FLOAT.NAN &&                     /* NaN */
          ((*(uint*)&IN1) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&       /* +- INF */
          !((*(uint*)&IN1) == FLOAT.NAN))                     /* NaN */
        return true;
      return false;
    }

    /// <summary>
    /// REAL base with an exponent up to 4294967295. A uint also converts to double exactly.
    /// </summary>
    public static float __Process(
      [NameVisible(false)]
      [VAR_INPUT("REAL")] float IN1,
      [VAR_INPUT("UDINT", true)]
      [NameVisible(false)] uint IN2)
    {
      // Example: 0.5f with IN2 = 200 gives 2^-200, and the float cast turns it into 0.
      return (float)Math.Pow(IN1, IN2);
    }

    public static unsafe bool __Process_ENO(
      out float EXPT,
      [NameVisible(false)]
      [VAR_INPUT("REAL")] float IN1,
      [VAR_INPUT("UDINT", true)]
      [NameVisible(false)] uint IN2)
    {
      EXPT = (float)Math.Pow(IN1, IN2);
      float result = EXPT;
      if (((*((uint*)&(result))) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&   /* +- INF */
          (*(uint*)&result) != FLOAT.NAN &&                     /* NaN */
          ((*(uint*)&IN1) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&       /* +- INF */
          !((*(uint*)&IN1) == FLOAT.NAN))                     /* NaN */
        return true;
      return false;
    }

    /// <summary>
    /// REAL base with a 64-bit signed exponent, converted implicitly to double for Math.Pow.
    /// </summary>
    public static float __Process(
      [NameVisible(false)]
      [VAR_INPUT("REAL")] float IN1,
      [VAR_INPUT("LINT", true)]
      [NameVisible(false)] long IN2)
    {
      // Example: 2.0f with IN2 = -1 gives 0.5.
      return (float)Math.Pow(IN1, IN2);
    }

    public static unsafe bool __Process_ENO(
      out float EXPT,
      [NameVisible(false)]
      [VAR_INPUT("REAL")] float IN1,
      [VAR_INPUT("LINT", true)]
      [NameVisible(false)] long IN2)
    {
      EXPT = (float)Math.Pow(IN1, IN2);
      float result = EXPT;
      if (((*((uint*)&(result))) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&   /* +- INF */
          (*(uint*)&result) != FLOAT.NAN &&                     /* NaN */
          ((*(uint*)&IN1) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&       /* +- INF */
          !((*(uint*)&IN1) == FLOAT.NAN))                     /* NaN */
        return true;
      return false;
    }

    /// <summary>
    /// Both operands are REAL. A fractional exponent of a negative base has no real result, so
    /// -8.0f with IN2 = 0.5f gives NaN from Math.Pow.
    /// </summary>
    public static float __Process(
      [VAR_INPUT("REAL")]
      [NameVisible(false)] float IN1,
      [VAR_INPUT("REAL", true)]
      [NameVisible(false)] float IN2)
    {
      // Example: 2.0f with IN2 = 0.5f gives about 1.4142 after narrowing.
      return (float)Math.Pow(IN1, IN2);
    }

    /// <summary>
    /// Adds the two IN2 tests that the integer overloads lack, since a float exponent can itself be
    /// an infinity or NaN.
    /// </summary>
    public static unsafe bool __Process_ENO(
      out float EXPT,
      [VAR_INPUT("REAL")]
      [NameVisible(false)] float IN1,
      [VAR_INPUT("REAL", true)]
      [NameVisible(false)] float IN2)
    {
      EXPT = (float)Math.Pow(IN1, IN2);
      float result = EXPT;
      // Example: IN1 = 0.5f with IN2 = +Infinity gives a finite 0 from Math.Pow, but the IN2
      // infinity test fails, so false is returned.
      if (((*((uint*)&(result))) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&   /* +- INF */
          (*(uint*)&result) != FLOAT.NAN &&                     /* NaN */
          ((*(uint*)&IN1) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&       /* +- INF */
          !((*(uint*)&IN1) == FLOAT.NAN) &&                   /* NaN */
          ((*(uint*)&IN2) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&       /* +- INF */
          !((*(uint*)&IN2) == FLOAT.NAN))                     /* NaN */
        return true;
      return false;
    }

    /// <summary>
    /// REAL base with an LREAL exponent. The power is computed in double and only the result
    /// narrows to float, so IN2 keeps its full precision.
    /// </summary>
    public static float __Process(
      [VAR_INPUT("REAL")]
      [NameVisible(false)] float IN1,
      [VAR_INPUT("LREAL", true)]
      [NameVisible(false)] double IN2)
    {
      return (float)Math.Pow(IN1, IN2);
    }

    /// <summary>
    /// IN2 is a double, so its tests read 64 bits through a ulong pointer and use the DOUBLE
    /// constants. IN1 and the result still use the FLOAT ones.
    /// </summary>
    public static unsafe bool __Process_ENO(
      out float EXPT,
      [VAR_INPUT("REAL")]
      [NameVisible(false)] float IN1,
      [VAR_INPUT("LREAL", true)]
      [NameVisible(false)] double IN2)
    {
      EXPT = (float)Math.Pow(IN1, IN2);
      float result = EXPT;
      // Example: IN1 = 4.0f with IN2 = 0.5 gives 2, and all six tests pass.
      if (((*((uint*)&(result))) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&   /* +- INF */
          (*(uint*)&result) != FLOAT.NAN &&                     /* NaN */
          ((*(uint*)&IN1) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&       /* +- INF */
          !((*(uint*)&IN1) == FLOAT.NAN) &&                   /* NaN */
          ((*(ulong*)&IN2) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY && /* +- INF */
          (*(ulong*)&IN2) != DOUBLE.NAN)                          /* NaN */
        return true;
      return false;
    }

    #endregion

    #region EXPT overloading for functions EXPT_LREAL_

    /// <summary>
    /// The LREAL-base overloads return the double from Math.Pow with no narrowing, so overflow only
    /// happens past double's range. This one takes a SINT exponent.
    /// </summary>
    public static double __Process(
      [NameVisible(false)]
      [VAR_INPUT("LREAL")] double IN1,
      [VAR_INPUT("SINT", true)]
      [NameVisible(false)] sbyte IN2)
    {
      // Example: 10.0 with IN2 = 39 gives 1e39, which is finite as a double though it would
      // overflow REAL.
      return Math.Pow(IN1, IN2);
    }

    /// <summary>
    /// Follows the REAL-base check pattern, but reads the result and IN1 as 64-bit patterns and
    /// compares them against the DOUBLE constants.
    /// </summary>
    public static unsafe bool __Process_ENO(
      out double EXPT,
      [NameVisible(false)]
      [VAR_INPUT("LREAL")] double IN1,
      [VAR_INPUT("SINT", true)]
      [NameVisible(false)] sbyte IN2)
    {
      EXPT = Math.Pow(IN1, IN2);
      // Copied into a local so its address can be taken without fixed.
      double result = EXPT;
      // Example: IN1 = 1e200 with IN2 = 2 gives 1e400, beyond double's range, so Math.Pow returns
      // +Infinity and the first test fails.
      if (((*((ulong*)&(result))) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&   /* +- INF */
          (*(ulong*)&result) != DOUBLE.NAN &&                             /* NaN */
          ((*(ulong*)&IN1) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&       /* +- INF */
          (*(ulong*)&IN1) != DOUBLE.NAN)                                /* NaN */
        return true;
      return false;
    }

    public static double __Process(
      [NameVisible(false)]
      [VAR_INPUT("LREAL")] double IN1,
      [VAR_INPUT("USINT", true)]
      [NameVisible(false)] byte IN2)
    {
      // Example: 2.0 with IN2 = 255 gives 2^255, about 5.8e76, well within double range.
      return Math.Pow(IN1, IN2);
    }

    public static unsafe bool __Process_ENO(
      out double EXPT,
      [VAR_INPUT("LREAL")]
      [NameVisible(false)] double IN1,
      [NameVisible(false)]
      [VAR_INPUT("USINT", true)] byte IN2)
    {
      // Set before the tests, so the value is delivered even when the flag ends up false.
      EXPT = Math.Pow(IN1, IN2);
      double result = EXPT;
      if (((*((ulong*)&(result))) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&   /* +- INF */
          (*(ulong*)&result) != DOUBLE.NAN &&                             /* NaN */
          ((*(ulong*)&IN1) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&       /* +- INF */
          (*(ulong*)&IN1) != DOUBLE.NAN)                                /* NaN */
        return true;
      // Reached, for instance, for IN1 = +Infinity with IN2 = 0: Math.Pow gives 1, but the IN1
      // infinity test fails.
      return false;
    }

    public static double __Process(
      [NameVisible(false)]
      [VAR_INPUT("LREAL")] double IN1,
      [VAR_INPUT("INT", true)]
      [NameVisible(false)] short IN2)
    {
      // Example: 0.0 with IN2 = -2 gives +Infinity, which makes the ENO variant return false.
      return Math.Pow(IN1, IN2);
    }

    public static unsafe bool __Process_ENO(
      out double EXPT,
      [NameVisible(false)]
      [VAR_INPUT("LREAL")] double IN1,
      [VAR_INPUT("INT", true)]
      [NameVisible(false)] short IN2)
    {
      EXPT = Math.Pow(IN1, IN2);
      double result = EXPT;
      if (((*((ulong*)&(result))) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&   /* +- INF */
          (*(ulong*)&result) != DOUBLE.NAN &&                             /* NaN */
          ((*(ulong*)&IN1) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&       /* +- INF */
          (*(ulong*)&IN1) != DOUBLE.NAN)                                /* NaN */
        return true;
      return false;
    }

    public static double __Process(
      [VAR_INPUT("LREAL")]
      [NameVisible(false)] double IN1,
      [VAR_INPUT("UINT", true)]
      [NameVisible(false)] ushort IN2)
    {
      // Example: 1.0001 with IN2 = 65535 gives about 700, which is still finite.
      return Math.Pow(IN1, IN2);
    }

    public static unsafe bool __Process_ENO(
      out double EXPT,
      [NameVisible(false)]
      [VAR_INPUT("LREAL")] double IN1,
      [VAR_INPUT("UINT", true)]
      [NameVisible(false)] ushort IN2)
    {
      EXPT = Math.Pow(IN1, IN2);
      double result = EXPT;
      if (((*((ulong*)&(result))) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&   /* +- INF */
          (*(ulong*)&result) != DOUBLE.NAN &&                             /* NaN */
          ((*(ulong*)&IN1) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&       /* +- INF */
          (*(ulong*)&IN1) != DOUBLE.NAN)                                /* NaN */
        return true;
      return false;
    }

    public static double __Process(
      [NameVisible(false)]
      [VAR_INPUT("LREAL")] double IN1,
      [VAR_INPUT("DINT", true)]
      [NameVisible(false)] int IN2)
    {
      // Example: -2.0 with IN2 = 3 gives -8, since an integral exponent keeps a negative base
      // real.
      return Math.Pow(IN1, IN2);
    }

    public static unsafe bool __Process_ENO(
      out double EXPT,
      [NameVisible(false)]
      [VAR_INPUT("LREAL")] double IN1,
      [VAR_INPUT("DINT", true)]
      [NameVisible(false)] int IN2)
    {
      EXPT = Math.Pow(IN1, IN2);
      double result = EXPT;
      if (((*((ulong*)&(result))) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&   /* +- INF */
          (*(ulong*)&result) != DOUBLE.NAN &&                             /* NaN */
          ((*(ulong*)&IN1) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&       /* +- INF */
          (*(ulong*)&IN1) != DOUBLE.NAN)                                /* NaN */
        return true;
      return false;
    }

    public static double __Process(
      [VAR_INPUT("LREAL")]
      [NameVisible(false)] double IN1,
      [VAR_INPUT("UDINT", true)]
      [NameVisible(false)] uint IN2)
    {
      // Example: 1.001 with IN2 = 1000000 exceeds double's range, so Math.Pow returns +Infinity.
      return Math.Pow(IN1, IN2);
    }

    public static unsafe bool __Process_ENO(
      out double EXPT,
      [NameVisible(false)]
      [VAR_INPUT("LREAL")] double IN1,
      [VAR_INPUT("UDINT", true)]
      [NameVisible(false)] uint IN2)
    {
      EXPT = Math.Pow(IN1, IN2);
      double result = EXPT;
      if (((*((ulong*)&(result))) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&   /* +- INF */
          (*(ulong*)&result) != DOUBLE.NAN &&                             /* NaN */
          ((*(ulong*)&IN1) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&       /* +- INF */
          (*(ulong*)&IN1) != DOUBLE.NAN)                                /* NaN */
        return true;
      return false;
    }

    public static double __Process(
      [VAR_INPUT("LREAL")]
      [NameVisible(false)] double IN1,
      [VAR_INPUT("LINT", true)]
      [NameVisible(false)] long IN2)
    {
      // Example: 0.5 with IN2 = -10 gives 1024.
      return  Math.Pow(IN1, IN2);
    }

    public static unsafe bool __Process_ENO(
      out double EXPT,
      [NameVisible(false)]
      [VAR_INPUT("LREAL")] double IN1,
      [VAR_INPUT("LINT", true)]
      [NameVisible(false)] long IN2)
    {
      EXPT =  Math.Pow(IN1, IN2);
      double result = EXPT;
      if (((*((ulong*)&(result))) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&   /* +- INF */
          (*(ulong*)&result) != DOUBLE.NAN &&                              /* NaN */
          ((*(ulong*)&IN1) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&      /* +- INF */
          (*(ulong*)&IN1) != DOUBLE.NAN)                               /* NaN */
        return true;
      return false;
    }

    /// <summary>
    /// LREAL base with a REAL exponent. The float exponent widens exactly to double and the result
    /// stays double.
    /// </summary>
    public static double __Process(
      [NameVisible(false)]
      [VAR_INPUT("LREAL")] double IN1,
      [VAR_INPUT("REAL", true)]
      [NameVisible(false)] float IN2)
    {
      // Example: 9.0 with IN2 = 0.5f gives 3.
      return Math.Pow(IN1, IN2);
    }

    /// <summary>
    /// Tests the result and IN1 as 64-bit patterns against the DOUBLE constants, but IN2 as a
    /// 32-bit pattern against the FLOAT constants, matching each value's own width.
    /// </summary>
    public static unsafe bool __Process_ENO(
      out double EXPT,
      [NameVisible(false)]
      [VAR_INPUT("LREAL")] double IN1,
      [VAR_INPUT("REAL", true)]
      [NameVisible(false)] float IN2)
    {
      EXPT = Math.Pow(IN1, IN2);
      double result = EXPT;
      // Example: IN1 = 2.0 with IN2 = -Infinity gives 0 from Math.Pow, but the IN2 infinity test
      // fails, so false is returned.
      if (((*((ulong*)&(result))) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&   /* +- INF */
          (*(ulong*)&result) != DOUBLE.NAN &&                             /* NaN */
          ((*(ulong*)&IN1) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&       /* +- INF */
          (*(ulong*)&IN1) != DOUBLE.NAN &&                              /* NaN */
          ((*(uint*)&IN2) & FLOAT.INFINITY_MASK) != FLOAT.INFINITY &&                        /* +- INF */
          !((*(uint*)&IN2) == FLOAT.NAN))                                      /* NaN */
        return true;
      return false;
    }

    /// <summary>
    /// Both operands are double and are passed to Math.Pow unchanged.
    /// </summary>
    public static double __Process(
      [VAR_INPUT("LREAL")]
      [NameVisible(false)] double IN1,
      [VAR_INPUT("LREAL", true)]
      [NameVisible(false)] double IN2)
    {
      // Example: -8.0 with IN2 = 1.0/3 gives NaN, because a negative base with a non-integral
      // exponent has no real result.
      return Math.Pow(IN1, IN2);
    }

    public static unsafe bool __Process_ENO(
      out double EXPT,
      [VAR_INPUT("LREAL")]
      [NameVisible(false)] double IN1,
      [VAR_INPUT("LREAL", true)]
      [NameVisible(false)] double IN2)
    {
      EXPT = Math.Pow(IN1, IN2);
      double result = EXPT;
      // Six tests, one for infinity and one for NaN on each of the result, IN1 and IN2. For
      // example, IN1 = +Infinity with IN2 = -1 gives 0, but the IN1 infinity test fails.
      if (((*((ulong*)&(result))) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&   /* +- INF */
          (*(ulong*)&result) != DOUBLE.NAN &&                             /* NaN */
          ((*(ulong*)&IN1) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&       /* +- INF */
          (*(ulong*)&IN1) != DOUBLE.NAN &&                              /* NaN */
          ((*(ulong*)&IN2) & DOUBLE.INFINITY_MASK) != DOUBLE.INFINITY &&      /* +- INF */
          (*(ulong*)&IN2) != DOUBLE.NAN)                               /* NaN */
        return true;
      return false;
    }

    #endregion
  } /* class EXPT */

} /* namespace ProConOS_eCLR */
