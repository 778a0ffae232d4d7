/*
 * Calls the IEC standard functions directly through their static __Process and __Process_ENO forms
 * and checks each result against a hand-worked value. Generic functions such as ABS, AND, SHL and
 * LIMIT take Any descriptors built by A, so the operation follows the types of the locals passed
 * in. String functions work on IecString80 buffers made by S and read back by Text. The last two
 * tests cover the failure side: ENO turning false, and, for over-long string results, either a
 * refused call or an abort of the running resource.
 */
using System;
using System.Iec61131Lib;
using Eclr.Pcos;
using ProConOS_eCLR;
using Xunit;

namespace Tests
{
    /// <summary>The IEC standard functions of 012, one group per test, then their error paths.</summary>
    public unsafe class IecTests
    {
        /// <summary>
        /// Builds an Any from a pointer to an unmanaged local, its byte size and its runtime type
        /// handle. The function writes its result through that pointer, so the local itself
        /// changes, as the later asserts on abs, br and lim show.
        /// </summary>
        private static Any A<T>(T* p) where T : unmanaged
        {
            return new Any(p, (uint)sizeof(T), (UIntPtr)(void*)typeof(T).TypeHandle.Value);
        }

        /// <summary>
        /// maximumLength is set before Init so the limit is already in place when the text goes in.
        /// A small max, as in S("", 4), gives a buffer too short for most results.
        /// </summary>
        private static IecString80 S(string text, short max = 80)
        {
            IecString80 s = new IecString80();
            s.s.maximumLength = max;
            s.s.Init(text);
            return s;
        }

        /// <summary>
        /// Reads exactly currentLength bytes, so the result doesn't depend on a terminator after
        /// the text.
        /// </summary>
        private static string Text(ref IecString80 s)
        {
            return new string((sbyte*)s.s.GetIecString(), 0, s.s.currentLength);
        }

        [Fact]
        public void TypeConversions()
        {
            // 200 does not fit a SINT; its byte read as signed gives 200 - 256 = -56.
            Assert.Equal(-56, DWORD_TO_SINT.__Process(200u));
            // Only the low 16 bits survive: 0x12345 becomes 0x2345.
            Assert.Equal(0x2345, LWORD_TO_WORD.__Process(0x12345UL));
            Assert.Equal(1, BOOL_TO_INT.__Process(true));
            Assert.Equal(7, REAL_TO_INT.__Process(7.4f));
            // TRUNC cuts toward zero, so -3.9 gives -3, not -4.
            Assert.Equal(-3, TRUNC_INT.__Process(-3.9f));
            Assert.Equal(-123456, TRUNC_DINT.__Process(-123456.7f));
            // Each nibble is one decimal digit: 0x1234 reads as 1, 2, 3, 4, giving 1234.
            Assert.Equal(1234, BCD_TO_DINT.__Process(0x1234u));
            // The nibble A is not a decimal digit, so the conversion returns -1.
            Assert.Equal(-1, BCD_TO_DINT.__Process(0x12A4u));
            Assert.Equal(42, B_BCD_TO_INT.__Process((byte)0x42));
            Assert.Equal(1500, TIME_TO_DINT.__Process(1500u));
            Assert.Equal(2500u, DINT_TO_TIME.__Process(2500));
            // __Process_ENO returns ENO and hands the value back through out.
            Assert.True(INT_TO_LREAL.__Process_ENO(out double il, (short)-1));
            Assert.Equal(-1.0, il);
            Assert.True(INT_TO_REAL.__Process_ENO(out float ir, (short)-1));
            Assert.Equal(-1f, ir);
            Assert.True(REAL_TO_LREAL.__Process_ENO(out double rl, -1.5f));
            Assert.Equal(-1.5, rl);
            Assert.Equal(70000.0, UDINT_TO_LREAL.__Process(70000u));
            Assert.True(UDINT_TO_LREAL.__Process_ENO(out double ul, 70000u));
            Assert.Equal(70000.0, ul);
            Assert.True(UDINT_TO_LINT.__Process_ENO(out long ulg, 70000u));
            Assert.Equal(70000L, ulg);
            // 70000 exceeds a UINT, so ENO is false and the value keeps the low 16 bits: 70000 -
            // 65536 = 4464.
            Assert.False(ULINT_TO_UINT.__Process_ENO(out ushort uu, 70000UL));
            Assert.Equal(4464, uu);
            // 2^60 + 2^36 + 1 needs more significant bits than a REAL's 24, so low bits are lost.
            // ENO reports that, yet the out value equals the plain __Process result.
            long big = (1L << 60) + (1L << 36) + 1;
            Assert.False(LINT_TO_REAL.__Process_ENO(out float lr, big));
            Assert.Equal(LINT_TO_REAL.__Process(big), lr);

            IecString80 str = S(""), format = S("%02X");
            // With format "%02X", the byte 10 is written as two hex digits, "0A".
            BYTE_TO_STRING.__Process(ref str.s, 10, ref format.s);
            Assert.Equal("0A", Text(ref str));
            IecString80 plain = S("");
            // An empty format gives plain decimal, "200".
            BYTE_TO_STRING.__Process(ref str.s, 200, ref plain.s);
            Assert.Equal("200", Text(ref str));
        }

        [Fact]
        public void Arithmetic()
        {
            Assert.Equal(300, ADD.__Process((short)100, (short)200));
            Assert.Equal(-5, SUB.__Process(5, 10));
            Assert.Equal(60000u, MUL.__Process(300u, 200u));
            // Integer division truncates: 7 / 2 gives 3.
            Assert.Equal(3, DIV.__Process(7, 2));
            // The remainder takes the dividend's sign: -7 = -2 * 3 - 1, so the result is -1.
            Assert.Equal(-1, MOD.__Process(-7, 3));
            Assert.Equal(-9L, NEG.__Process(9L));
            Assert.Equal(1024.0, EXPT.__Process(2.0, 10.0), 9);

            short a = -12, abs = 0;
            // The same ABS serves INT here and LREAL below; the Any type handles select the
            // operation.
            Any res = A(&abs), in1 = A(&a);
            ABS.__Process(ref res, ref in1);
            Assert.Equal(12, abs);
            double d = -2.5, dabs = 0;
            res = A(&dabs); in1 = A(&d);
            ABS.__Process(ref res, ref in1);
            Assert.Equal(2.5, dabs);

            // MOVE on strings replaces the old text entirely, including its length.
            IecString80 dst = S("old"), src = S("moved");
            Assert.True(MOVE.__Process_ENO(ref dst.s, ref src.s));
            Assert.Equal("moved", Text(ref dst));
        }

        [Fact]
        public void TimeArithmetic()
        {
            Assert.Equal(3500u, ADD_TIME.__Process(1000u, 2500u));
            Assert.Equal(1500u, SUB_TIME.__Process(2500u, 1000u));
            Assert.Equal(3500u, ADD_T_T.__Process(1000u, 2500u));
            Assert.Equal(1500u, SUB_T_T.__Process(2500u, 1000u));
            short three = 3;
            Any n = A(&three);
            // The factor is an Any, here an INT 3: 1000 * 3 = 3000. Dividing gives 1000 / 3 = 333,
            // truncated.
            Assert.Equal(3000u, MUL_TIME.__Process(1000u, ref n));
            Assert.Equal(333u, DIV_TIME.__Process(1000u, ref n));
            float half = 0.5f;
            Any r = A(&half);
            // With a REAL 0.5, the same calls give 1000 * 0.5 = 500 and 1000 / 0.5 = 2000.
            Assert.Equal(500u, MUL_TIME.__Process(1000u, ref r));
            Assert.Equal(2000u, DIV_TIME.__Process(1000u, ref r));
            Assert.Equal(250u, DIV_T_AI.__Process(1000u, (short)4));
            // With an LREAL factor of 2.5: 1000 / 2.5 = 400 and 1000 * 2.5 = 2500.
            Assert.Equal(400u, DIV_T_AN.__Process(1000u, 2.5));
            Assert.Equal(2500u, MUL_T_AN.__Process(1000u, 2.5));
            Assert.Equal(4000u, MUL_T_AI.__Process(1000u, 4));
        }

        [Fact]
        public void NumericFunctions()
        {
            Assert.Equal(3.0, SQRT.__Process(9.0), 9);
            Assert.Equal(1.0, LN.__Process(Math.E), 9);
            Assert.Equal(2.0, LOG.__Process(100.0), 9);
            Assert.Equal(Math.E, EXP.__Process(1.0), 9);
            Assert.Equal(1.0, SIN.__Process(Math.PI / 2), 9);
            Assert.Equal(-1.0, COS.__Process(Math.PI), 9);
            Assert.Equal(1.0, TAN.__Process(Math.PI / 4), 9);
            Assert.Equal(Math.PI / 2, ASIN.__Process(1.0), 9);
            Assert.Equal(Math.PI, ACOS.__Process(-1.0), 9);
            Assert.Equal(Math.PI / 4, ATAN.__Process(1.0), 9);
            Assert.Equal(2.0f, SQRT.__Process(4.0f));
        }

        [Fact]
        public void Comparison()
        {
            Assert.True(EQ.__Process(5, 5));
            Assert.False(EQ.__Process(5, 6));
            Assert.True(NE.__Process(1.5, 2.5));
            Assert.True(GT.__Process((short)3, (short)-3));
            Assert.True(GE.__Process(3u, 3u));
            Assert.True(LT.__Process(-2L, 1L));
            // Ordering on BOOL is strict, so false < false is false.
            Assert.False(LT.__Process(false, false));
            Assert.True(LE.__Process((byte)4, (byte)4));
            Assert.False(GT.__Process(1.0f, 2.0f));

            IecString80 abc = S("abc"), abd = S("abd"), ab = S("ab");
            Assert.True(LT_STRING.__Process(ref abc.s, ref abd.s));
            // A prefix sorts before the longer string: "ab" < "abc".
            Assert.True(LT_STRING.__Process(ref ab.s, ref abc.s));
            Assert.False(LT_STRING.__Process(ref abd.s, ref abc.s));
        }

        [Fact]
        public void BitAndShiftFunctions()
        {
            byte b1 = 0xF0, b2 = 0x3C, br = 0;
            Any r = A(&br), i1 = A(&b1), i2 = A(&b2);
            // One result Any is reused by AND, OR and NOT, and each call overwrites br. Here 0xF0
            // & 0x3C = 0x30 and 0xF0 | 0x3C = 0xFC.
            AND.__Process(ref r, ref i1, ref i2);
            Assert.Equal(0x30, br);
            OR.__Process(ref r, ref i1, ref i2);
            Assert.Equal(0xFC, br);
            // NOT uses only its one input: inverting 0xF0 within a byte gives 0x0F.
            NOT.__Process(ref r, ref i1);
            Assert.Equal(0x0F, br);
            bool t = true, bres = true;
            Any rb = A(&bres), ib = A(&t);
            // On a BOOL Any, NOT turns true into false.
            NOT.__Process(ref rb, ref ib);
            Assert.False(bres);

            ushort w = 0x8001, wr = 0;
            short n = 1;
            Any rw = A(&wr), iw = A(&w), nn = A(&n);
            // Shifting 0x8001 left by one drops the top bit, giving 0x0002; shifting right drops
            // bit 0, giving 0x4000.
            SHL.__Process(ref rw, ref iw, ref nn);
            Assert.Equal(0x0002, wr);
            SHR.__Process(ref rw, ref iw, ref nn);
            Assert.Equal(0x4000, wr);
            // Rotation carries the dropped bit round: ROL gives 0x0003, and ROR moves bit 0 to the
            // top, giving 0xC000.
            ROL.__Process(ref rw, ref iw, ref nn);
            Assert.Equal(0x0003, wr);
            ROR.__Process(ref rw, ref iw, ref nn);
            Assert.Equal(0xC000, wr);

            // The result stays a BYTE: 0xF0 << 1 is 0x1E0, cut to 0xE0.
            Assert.Equal(0xE0, SHL_BYTE.__Process(0xF0, 1));
            Assert.Equal(0x0FF0, SHL_WORD.__Process(0x00FF, 4));
            // Shifting by the full width gives 0. The C# << operator would instead take 32 modulo
            // 32 and return 1.
            Assert.Equal(0u, SHL_DWORD.__Process(1u, 32));
            Assert.Equal(1UL << 40, SHL_LWORD.__Process(1UL, 40));
            Assert.Equal(0x78, SHR_BYTE.__Process(0xF0, 1));
            Assert.Equal(0x00FF, SHR_WORD.__Process(0xFF00, 8));
            Assert.Equal(1u, SHR_DWORD.__Process(0x80000000u, 31));
            Assert.Equal(0UL, SHR_LWORD.__Process(ulong.MaxValue, 64));
        }

        [Fact]
        public void Selection()
        {
            // The argument order is minimum, input, maximum. Input 2 is below minimum 5, so the
            // result is 5.
            Assert.Equal(5, LIMIT_INT.__Process(5, 2, 9));
            Assert.Equal(9, LIMIT_DINT.__Process(0, 12, 9));
            // Input -1 lies inside -3..7 and passes through unchanged; subtracting 2 gives -3.
            Assert.Equal(-3, LIMIT_SINT.__Process(-3, -1, 7) - 2);
            Assert.Equal(1.5f, LIMIT_REAL.__Process(0f, 1.5f, 2f));

            int mn = 10, inp = 25, mx = 20, lim = 0;
            Any l = A(&lim), amn = A(&mn), ain = A(&inp), amx = A(&mx);
            // The generic LIMIT on DINT Anys clamps 25 to the maximum 20. With LREAL Anys below,
            // -5 is raised to the minimum -1.
            LIMIT.__Process(ref l, ref amn, ref ain, ref amx);
            Assert.Equal(20, lim);
            double dmn = -1, din = -5, dmx = 1, dlim = 0;
            l = A(&dlim); amn = A(&dmn); ain = A(&din); amx = A(&dmx);
            LIMIT.__Process(ref l, ref amn, ref ain, ref amx);
            Assert.Equal(-1.0, dlim);
            // Clamping 50 to 40 is a normal result, so ENO stays true.
            Assert.True(LIMIT.__Process_ENO(out short s, 0, 50, 40));
            Assert.Equal(40, s);

            IecString80 res = S(""), smn = S("b"), sin = S("a"), smx = S("d");
            // Strings are clamped by character order: "a" below "b" gives "b", "c" inside passes
            // through, "z" above "d" gives "d".
            LIMIT_STRING.__Process(ref res.s, ref smn.s, ref sin.s, ref smx.s);
            Assert.Equal("b", Text(ref res));
            sin = S("c");
            LIMIT_STRING.__Process(ref res.s, ref smn.s, ref sin.s, ref smx.s);
            Assert.Equal("c", Text(ref res));
            sin = S("z");
            LIMIT_STRING.__Process(ref res.s, ref smn.s, ref sin.s, ref smx.s);
            Assert.Equal("d", Text(ref res));
        }

        [Fact]
        public void Strings()
        {
            IecString80 res = S(""), a = S("Modbus "), b = S("RTU");
            CONCAT.__Process(ref res.s, ref a.s, ref b.s);
            Assert.Equal("Modbus RTU", Text(ref res));
            // The length is 7 + 3 = 10, the sum of both inputs.
            Assert.Equal(10, res.s.currentLength);
            // The result buffer may also be the first input, and the text still comes out whole.
            CONCAT.__Process(ref a.s, ref a.s, ref b.s);
            Assert.Equal("Modbus RTU", Text(ref a));

            IecString80 dst = S("xyz"), src = S("");
            Assert.True(MOVE.__Process_ENO(ref dst.s, ref src.s));
            // Moving an empty string empties the target, and ENO stays true.
            Assert.Equal(0, dst.s.currentLength);
        }

        [Fact]
        public void EnoIsFalseOnOverflowInvalidInputOrZeroDivisor()
        {
            // 200 + 100 = 300 overflows a BYTE. ENO is false and the out value wraps to 300 - 256
            // = 44.
            Assert.False(ADD.__Process_ENO(out byte add, 200, 100));
            Assert.Equal(44, add);
            Assert.True(ADD.__Process_ENO(out int addOk, 1, 2));
            Assert.False(SUB.__Process_ENO(out uint sub, 1u, 2u));
            // 50000 * 50000 = 2.5e9 exceeds DINT's 2147483647. In the next lines, 65535 * 65535
            // overflows a WORD while 255 * 257 = 65535 just fits.
            Assert.False(MUL.__Process_ENO(out int mul, 50000, 50000));
            Assert.False(MUL.__Process_ENO(out ushort mulw, (ushort)65535, (ushort)65535));
            Assert.True(MUL.__Process_ENO(out ushort mulwOk, (ushort)255, (ushort)257));
            Assert.False(MUL.__Process_ENO(out float mulf, float.PositiveInfinity, 1f));
            Assert.False(DIV.__Process_ENO(out int div, 7, 0));
            // int.MinValue / -1 would be 2^31, one past DINT's maximum.
            Assert.False(DIV.__Process_ENO(out int divMin, int.MinValue, -1));
            // A negative factor would give a negative TIME, so ENO is false.
            Assert.False(DIV_T_AN.__Process_ENO(out uint dtn, 1000u, -2L));
            Assert.False(MOD.__Process_ENO(out short mod, 7, 0));
            // On a zero divisor, MOD hands back the dividend 7 unchanged.
            Assert.Equal(7, mod);
            Assert.False(NEG.__Process_ENO(out sbyte neg, sbyte.MinValue));
            Assert.False(SQRT.__Process_ENO(out double sq, -1.0));
            Assert.False(LN.__Process_ENO(out double ln, 0.0));
            // e^710 exceeds the largest double, so the result overflows.
            Assert.False(EXP.__Process_ENO(out double ex, 710.0));
            Assert.False(ASIN.__Process_ENO(out double asin, 2.0));
            Assert.False(SIN.__Process_ENO(out double sin, double.NegativeInfinity));
            Assert.False(TAN.__Process_ENO(out double tan, double.NegativeInfinity));
            Assert.False(SUB.__Process_ENO(out double subd, double.NegativeInfinity, 1.0));
            Assert.True(SUB.__Process_ENO(out double subOk, -1.0, 1.0));
            Assert.False(EQ.__Process_ENO(out bool eq, double.NaN, 1.0));
            Assert.False(DWORD_TO_UINT.__Process_ENO(out ushort conv, 70000u));
            // 40000 is above INT's 32767. REAL_TO_ULINT fails on -1 but accepts 1000.
            Assert.False(REAL_TO_INT.__Process_ENO(out short ri, 40000f));
            Assert.False(REAL_TO_ULINT.__Process_ENO(out ulong ru, -1f));
            Assert.True(REAL_TO_ULINT.__Process_ENO(out ulong ruOk, 1000f));
            Assert.False(LREAL_TO_ULINT.__Process_ENO(out ulong lu, Math.Pow(2, 64)));
            Assert.False(BCD_TO_DINT.__Process_ENO(out int bcd, 0xFu));
            // uint.MaxValue + 1 would wrap, and 1 - 2 would be negative, so both give ENO false.
            Assert.False(ADD_T_T.__Process_ENO(out uint tt, uint.MaxValue, 1u));
            Assert.False(SUB_T_T.__Process_ENO(out uint st, 1u, 2u));
            Assert.False(DIV_T_AI.__Process_ENO(out uint dt, 1000u, (short)0));
            // On a zero divisor, the time comes back unchanged as 1000.
            Assert.Equal(1000u, dt);
            Assert.False(MUL_T_AI.__Process_ENO(out uint mt, 1000u, -2));
            // LIMIT_INT gives ENO false for minimum 5, input 1, maximum 5, while the generic LIMIT
            // above clamped 50 to 40 with ENO true.
            Assert.False(LIMIT_INT.__Process_ENO(out short li, 5, 1, 5));
        }

        [Fact]
        public void StringResultTooLongLogsAndAbortsOrIsRefused()
        {
            // The runtime is reset and the resource started, so the aborts below have a running
            // resource to stop.
            Plc.Reset();
            Resource.Run();
            // small holds at most 4 characters, but "abc" + "def" needs 6.
            IecString80 small = S("", 4), a = S("abc"), b = S("def");

            // The ENO form refuses the result and does not abort.
            Assert.False(CONCAT.__Process_ENO(ref small.s, ref a.s, ref b.s));
            Assert.False(PcosDomain.Aborted);
            IecString80 big = S("abcdef");
            Assert.False(MOVE.__Process_ENO(ref small.s, ref big.s));
            // A refused MOVE leaves the target empty rather than cut.
            Assert.Equal(0, small.s.currentLength);
            IecString80 mn = S("x"), mx = S("zzzzzz");
            IecString80 inp = S("yyyyyy");
            Assert.False(LIMIT_STRING.__Process_ENO(ref small.s, ref mn.s, ref inp.s, ref mx.s));
            IecString80 fmt = S("%08d");
            // "%08d" formats 5 as "00000005". The ENO form keeps the first four characters,
            // "0000", and still reports false.
            Assert.False(BYTE_TO_STRING.__Process_ENO(ref small.s, 5, ref fmt.s));
            Assert.Equal("0000", Text(ref small));
            Assert.False(PcosDomain.Aborted);

            // The plain form of the same CONCAT aborts with code 9, logs the error and sets the
            // STOP mode byte.
            CONCAT.__Process(ref small.s, ref a.s, ref b.s);
            Assert.True(PcosDomain.Aborted);
            Assert.Equal(9, PcosDomain.AbortCode);
            Assert.Contains(Eclr.ErrorLog.Entries, e => e.ErrorQ == 0x8000 && e.ErrorID == 18);
            Assert.True(*ProConOS_eCLR.ResGlobalVars.PLCMODE_STOP);

            // The abort leaves the runtime stopped, so it is reset and started again before the
            // second check.
            Plc.Reset();
            Resource.Run();
            LIMIT_STRING.__Process(ref small.s, ref mn.s, ref inp.s, ref mx.s);
            Assert.True(PcosDomain.Aborted);
            Assert.Equal(0, small.s.currentLength);
        }
    }
}
