/*
 * Feeds Modbus requests to the slave program with Exchange and compares whole answer frames. The
 * pointer properties let tests preset and read the slave's four data areas by index. The
 * transaction counter and error outputs are checked along the way.
 */
using ProConOS_eCLR;
using Xunit;
using static Tests.Modbus;

namespace Tests
{
    /// <summary>The slave program answering requests that come down the line.</summary>
    public unsafe class SlaveTests
    {
        private static void Load()
        {
            Plc.Load();
            Plc.Cycle(2);
        }

        /// <summary>
        /// Each area is reached through the address of its Anchor field, so index n is the n-th
        /// element from that field.
        /// </summary>
        private static ushort* Holding => (ushort*)UnsafeAddress(ref Plc.Slave.udtHoldingReg_Slave.Anchor);
        private static ushort* InputReg => (ushort*)UnsafeAddress(ref Plc.Slave.udtInputReg_Slave.Anchor);
        private static bool* OutputBits => (bool*)UnsafeAddress(ref Plc.Slave.udtOutputBits_Slave.Anchor);
        private static bool* InputBits => (bool*)UnsafeAddress(ref Plc.Slave.udtInputBits_Slave.Anchor);

        private static void* UnsafeAddress<T>(ref T value) where T : unmanaged
        {
            return System.Runtime.CompilerServices.Unsafe.AsPointer(ref value);
        }

        [Fact]
        public void Fc3ReadsTheHoldingRegisters()
        {
            Load();
            Holding[11] = 0x1234;
            Holding[12] = 0xBEEF;

            // Slave 2, function 3, start 10, quantity 3: registers 10 to 12, six data bytes.
            byte[] answer = Exchange(Frame(2, 3, 0, 10, 0, 3));

            // Register 10 answers with WordCount_1's value, read after the exchange, ahead of the
            // two preset registers.
            ushort counter = Plc.Slave.WordCount_1.wValue;
            Assert.Equal(Frame(2, 3, 6, counter >> 8, counter & 0xFF, 0x12, 0x34, 0xBE, 0xEF), answer);
            Assert.Equal(1, Plc.Slave.uiNoOfTransac_Slave);
            Assert.False(Plc.Slave.xError_Slave);
        }

        [Fact]
        public void EachFunctionCodeOfTheAreasIsServed()
        {
            Load();
            InputReg[0] = 777;
            InputBits[1] = true;
            InputBits[2] = true;
            OutputBits[0] = true;
            OutputBits[9] = true;

            // The offsets give the mapping: input registers from 2000, input bits from 4000,
            // output bits from 3000. Input bits 0 to 2 are false, true, true, giving 0x06. Output
            // bits 0 and 9 give 0x01, then 0x02.
            Assert.Equal(Frame(2, 4, 2, 777 >> 8, 777 & 0xFF), Exchange(Frame(2, 4, 2000 >> 8, 2000 & 0xFF, 0, 1)));
            Assert.Equal(Frame(2, 2, 1, 0x06), Exchange(Frame(2, 2, 4000 >> 8, 4000 & 0xFF, 0, 3)));
            Assert.Equal(Frame(2, 1, 2, 0x01, 0x02), Exchange(Frame(2, 1, 3000 >> 8, 3000 & 0xFF, 0, 10)));

            Assert.Equal(Frame(2, 5, 3003 >> 8, 3003 & 0xFF, 0xFF, 0), Exchange(Frame(2, 5, 3003 >> 8, 3003 & 0xFF, 0xFF, 0)));
            Assert.True(OutputBits[3]);
            Assert.Equal(Frame(2, 6, 0, 20, 0x12, 0x34), Exchange(Frame(2, 6, 0, 20, 0x12, 0x34)));
            Assert.Equal(0x1234, Holding[20]);
            // 0x05 sets coils 3010 and 3012 (bits 0 and 2), and bit 1 of 0x02 sets coil 3019.
            Assert.Equal(Frame(2, 15, 3010 >> 8, 3010 & 0xFF, 0, 10), Exchange(Frame(2, 15, 3010 >> 8, 3010 & 0xFF, 0, 10, 2, 0x05, 0x02)));
            Assert.True(OutputBits[10] && !OutputBits[11] && OutputBits[12] && OutputBits[19]);
            Assert.Equal(Frame(2, 16, 0, 30, 0, 2), Exchange(Frame(2, 16, 0, 30, 0, 2, 4, 0, 1, 0xAB, 0xCD)));
            Assert.Equal(1, Holding[30]);
            Assert.Equal(0xABCD, Holding[31]);
            Assert.Equal(7, Plc.Slave.uiNoOfTransac_Slave);
        }

        [Fact]
        public void UnknownCodesBadAddressesAndBadQuantitiesGetExceptionAnswers()
        {
            Load();
            // Unknown function 7: the answer sets bit 0x80 of the code, and the diag outputs keep
            // 1 and the rejected code 7.
            Assert.Equal(Frame(2, 0x87, 1), Exchange(Frame(2, 7)));
            Assert.True(Plc.Slave.xError_Slave);
            Assert.Equal(1, Plc.Slave.wDiagCode_Slave);
            Assert.Equal(7, Plc.Slave.wAddDiagCode_Slave);

            Assert.Equal(Frame(2, 0x83, 2), Exchange(Frame(2, 3, 1999 >> 8, 1999 & 0xFF, 0, 2)));
            Assert.Equal(Frame(2, 0x84, 2), Exchange(Frame(2, 4, 0, 0, 0, 1)));
            Assert.Equal(Frame(2, 0x81, 2), Exchange(Frame(2, 1, 0, 0, 0, 1)));
            Assert.Equal(Frame(2, 0x85, 2), Exchange(Frame(2, 5, 0xFF, 0xFF, 0xFF, 0)));
            // Code 3 answers 126 registers, above the Modbus limit of 125, and a coil value other
            // than 0xFF00 or 0. It also answers a byte count of 3 for two registers.
            Assert.Equal(Frame(2, 0x83, 3), Exchange(Frame(2, 3, 0, 0, 0, 126)));
            Assert.Equal(Frame(2, 0x85, 3), Exchange(Frame(2, 5, 3000 >> 8, 3000 & 0xFF, 0x12, 0x34)));
            Assert.Equal(Frame(2, 0x90, 3), Exchange(Frame(2, 16, 0, 0, 0, 2, 3, 0, 1, 2)));
            Assert.Equal(3, Plc.Slave.wDiagCode_Slave);
            // Exception answers count as transactions too: eight exchanges, eight transactions.
            Assert.Equal(8, Plc.Slave.uiNoOfTransac_Slave);

            // A valid request afterwards clears xError_Slave.
            Assert.Equal(Frame(2, 6, 0, 1, 0, 1), Exchange(Frame(2, 6, 0, 1, 0, 1)));
            Assert.False(Plc.Slave.xError_Slave);
        }

        [Fact]
        public void FramesForOtherAddressesOrWithABadCrcAreIgnored()
        {
            Load();
            Assert.Empty(Exchange(Frame(3, 3, 0, 10, 0, 1)));
            byte[] bad = Frame(2, 6, 0, 40, 0, 9);
            // With byte 6 flipped, the slave must drop the frame, leaving register 40 and the
            // counter untouched.
            bad[6] ^= 0xFF;
            Assert.Empty(Exchange(bad));
            Assert.Equal(0, Holding[40]);
            Assert.Equal(0, Plc.Slave.uiNoOfTransac_Slave);

            // The same frame undamaged is answered with an echo.
            Assert.Equal(Frame(2, 6, 0, 40, 0, 9), Exchange(Frame(2, 6, 0, 40, 0, 9)));
            Assert.Equal(1, Plc.Slave.uiNoOfTransac_Slave);
        }
    }
}
