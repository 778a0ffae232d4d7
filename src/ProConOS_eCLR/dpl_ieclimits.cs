/*
 * Constants used by the conversion and math functions: integer bounds stored as float and as
 * double, the bounds of exact integer representation, and raw IEEE 754 bit patterns that the _ENO
 * checks compare with reinterpreted inputs.
 */
namespace ProConOS_eCLR
{
    /// <summary>
    /// These bounds are float, so a check such as IN &lt;= MAX_INT16 in DINT_TO_INT converts the
    /// int to float before comparing.
    /// </summary>
    internal class FLOAT
    {
        public const float ZERO = 0.0f;
        public const float MAX_INT8 = (float) sbyte.MaxValue;
        public const float MIN_INT8 = (float)sbyte.MinValue;
        public const float MAX_UINT8 = (float)byte.MaxValue;

        public const float MAX_INT16 = (float) short.MaxValue;
        public const float MIN_INT16 = (float)short.MinValue;
        public const float MAX_UINT16 = (float)ushort.MaxValue;

        /// <summary>
        /// int.MaxValue rounds up to 2147483648 as a float, one above the true maximum.
        /// </summary>
        public const float MAX_INT32 = (float)int.MaxValue;
        public const float MIN_INT32 = (float)int.MinValue;
        public const float MAX_UINT32 = (float)uint.MaxValue;

        public const float MAX_INT64 = (float)long.MaxValue;
        public const float MIN_INT64 = (float)long.MinValue;
        public const float MAX_UINT64 = (float)ulong.MaxValue;

        public const float LIMIT_IEC_559 = 2097152.0f;
        public const float LIMIT_IEC_559_LO = -2097152.0f;
        /// <summary>
        /// This is 2^24. Every int of this magnitude or less is exact in float, and DINT_TO_REAL's
        /// _ENO form accepts only this range.
        /// </summary>
        public const int LIMIT_IEC_559_INT = 16777216;
        public const int LIMIT_IEC_559_INT_LO = -16777216;

        public const uint NAN = 0xFFC00000;
        public const uint INFINITY = 0x7F800000;
        /// <summary>
        /// ANDing with this mask clears the sign bit, so both infinities equal INFINITY.
        /// </summary>
        public const uint INFINITY_MASK = 0x7FFFFFFF;
    }

    internal class DOUBLE
    {
        public const double ZERO = 0.0d;
        public const double MAX_INT8 = (double) sbyte.MaxValue;
        public const double MIN_INT8 = (double)sbyte.MinValue;
        public const double MAX_UINT8 = (double)byte.MaxValue;

        public const double MAX_INT16 = (double) short.MaxValue;
        public const double MIN_INT16 = (double)short.MinValue;
        public const double MAX_UINT16 = (double)ushort.MaxValue;

        public const double MAX_INT32 = (double)int.MaxValue;
        public const double MIN_INT32 = (double)int.MinValue;
        public const double MAX_UINT32 = (double)uint.MaxValue;

        public const double MAX_INT64 = (double)long.MaxValue;
        public const double MIN_INT64 = (double)long.MinValue;
        public const double MAX_UINT64 = (double)ulong.MaxValue;

        public const double LIMIT_IEC_559 = 1125899906842624.0d;
        public const double LIMIT_IEC_559_LO = -1125899906842624.0d;
        /// <summary>
        /// This is 2^53, the double counterpart of LIMIT_IEC_559_INT.
        /// </summary>
        public const long LIMIT_IEC_559_LINT = 9007199254740992;
        public const long LIMIT_IEC_559_LINT_LO = -9007199254740992;

        public const ulong NAN = (ulong)0xFFF8000000000000;
        public const ulong INFINITY = 0x7FF0000000000000;
        /// <summary>
        /// The double checks compare whole bit patterns without masking, so negative infinity needs
        /// its own constant.
        /// </summary>
        public const ulong MINFINITY = (ulong)0xFFF0000000000000;
        public const ulong INFINITY_MASK = 0x7FFFFFFFFFFFFFFF;
    }
}
