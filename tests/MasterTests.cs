/*
 * Loads the resource, whose master and slave programs talk over the simulated serial line, then
 * checks the register data, counters and diagnosis reached within a time limit. Holding and
 * ReadData expose the slave's holding registers and the master's read buffer as ushort pointers
 * taken from each array's Anchor element. Faults come from switching the slave off, reading past
 * its register area, or injecting an altered answer frame into the master's module.
 */
using System;
using ProConOS_eCLR;
using Xunit;
using static Tests.Modbus;

namespace Tests
{
    /// <summary>The master program reading and writing slave 2 through the line, and its diagnosis.</summary>
    public unsafe class MasterTests
    {
        /// <summary>
        /// Points at the first holding register, so Holding[r] is register r.
        /// </summary>
        private static ushort* Holding => (ushort*)System.Runtime.CompilerServices.Unsafe.AsPointer(ref Plc.Slave.udtHoldingReg_Slave.Anchor);
        private static ushort* ReadData => (ushort*)System.Runtime.CompilerServices.Unsafe.AsPointer(ref Plc.Master.arrReadData_FC3.Anchor);

        private static string Text(ref System.Iec61131Lib.IecString80 s)
        {
            return new string((sbyte*)s.s.GetIecString(), 0, s.s.currentLength);
        }

        /// <summary>Loads the resource and switches the master on with short poll and timeout times.</summary>
        private static void LoadFastMaster()
        {
            Plc.Load();
            Plc.Master.tPollInterval_FC3 = 100;
            Plc.Master.tPollInterval_FC6 = 100;
            Plc.Master.tTimeout_Master = 200;
            Plc.Master.xActivate_Master_Manual = true;
        }

        [Fact]
        public void MasterReadsRegisters10To20AndWrites4660ToRegister20OfSlave2()
        {
            Plc.Load();
            // Registers 11..19 get 111..119, so the read can be matched value by value.
            for (int r = 11; r <= 19; r++) Holding[r] = (ushort)(100 + r);
            Plc.Master.xActivate_Master_Manual = true;

            Example.Runtime.Run(TimeSpan.FromMilliseconds(3000));

            Assert.Equal(4660, Holding[20]);
            // ReadData is offset by 10: element 1 holds register 11, up to element 10 holding
            // register 20.
            for (int r = 11; r <= 20; r++) Assert.Equal(Holding[r], ReadData[r - 10]);
            // Element 0 is only checked to lie between 1 and the slave's WordCount_1 value.
            Assert.InRange(ReadData[0], 1, Plc.Slave.WordCount_1.wValue);
            Assert.True(Plc.Master.uiReqCount_Master >= 4);
            Assert.True(Plc.Master.uiRespCount_Master >= 3);
            Assert.True(Plc.Master.xDone_FC3 && Plc.Master.xDone_FC6);
            Assert.False(Plc.Master.xError_Master || Plc.Master.xError_FC3 || Plc.Master.xError_FC6);
            Assert.True(Plc.Slave.uiNoOfTransac_Slave >= 3);
        }

        [Fact]
        public void SlaveOffGivesTheTimeoutAndItsTextUntilReset()
        {
            LoadFastMaster();
            Plc.Slave.xActivate_Slave_Manual = false;

            // CycleUntil returns false once 3 s pass without the flag, so the assert fails instead
            // of the run hanging.
            Assert.True(Plc.CycleUntil(() => Plc.Master.xError_Master, 3000));
            Assert.Equal(0xC200, Plc.Master.wDiagCode_Master);
            Assert.Equal(2, Plc.Master.wAddDiagCode_Master);
            Assert.Equal("Timeout: no answer from the slave", Text(ref Plc.Master.strDiagInfo_Master));
            Assert.Equal("16#C200", Text(ref Plc.Master.MB_RTU_DiagInfo_EN_1.strDiagCode));
            Assert.Equal("16#0002 slave address", Text(ref Plc.Master.MB_RTU_DiagInfo_EN_1.strAddDiagCode));
            Assert.True(Plc.CycleUntil(() => Plc.Master.xError_FC3, 1000));
            Assert.Equal(0xC200, Plc.Master.wDiagCode_FC3);

            Plc.Slave.xActivate_Slave_Manual = true;
            // Reset is held for one cycle. FC3's error clears at once, and the next poll then
            // completes.
            Plc.Master.xReset_Master = true;
            Plc.Cycle();
            Plc.Master.xReset_Master = false;
            Assert.False(Plc.Master.xError_FC3);
            Assert.True(Plc.CycleUntil(() => Plc.Master.xDone_FC3, 2000));
            Assert.False(Plc.Master.xError_Master);
            Assert.Equal("No error", Text(ref Plc.Master.strDiagInfo_Master));
        }

        [Fact]
        public void ReadPastTheSlaveAreaGivesTheExceptionCodeAndText()
        {
            LoadFastMaster();
            Plc.Master.xEnablePoll_FC6 = false;
            // Starting at 1995, the read runs past the slave's register area, so the slave answers
            // with an exception. FC6 is off, so only FC3 polls.
            Plc.Master.uiStartAddr_FC3 = 1995;

            Assert.True(Plc.CycleUntil(() => Plc.Master.xError_FC3, 3000));
            Assert.Equal(0xC102, Plc.Master.wDiagCode_FC3);
            Assert.Equal(3, Plc.Master.wAddDiagCode_FC3);
            Assert.Equal(0xC102, Plc.Master.wDiagCode_Master);
            Assert.Equal("Exception answer of the slave: illegal data address", Text(ref Plc.Master.strDiagInfo_Master));
            Assert.True(Plc.Master.uiRespCount_Master >= 1);
        }

        [Fact]
        public void CrcFaultOnTheLineGivesItsCode()
        {
            LoadFastMaster();
            // With the slave off, nothing answers, so the master stays busy until the injected
            // frame arrives.
            Plc.Slave.xActivate_Slave_Manual = false;
            Plc.Master.xEnablePoll_FC6 = false;
            Plc.Master.iDataCount_FC3 = 1;
            Assert.True(Plc.CycleUntil(() => Plc.Master.xBusy_Master, 3000));
            Plc.Cycle();

            // Frame appends the CRC low byte first at answer[5] and answer[6]. Flipping bit 0 of
            // the first data byte afterwards makes that CRC no longer match.
            byte[] answer = Frame(2, 3, 2, 0x12, 0x34);
            answer[3] ^= 0x01;
            eclriodrv_AXIO.Instance.Modules[0].Receive(answer);
            Plc.Cycle(3);

            Assert.True(Plc.Master.xError_Master);
            Assert.Equal(0xC201, Plc.Master.wDiagCode_Master);
            // The additional code equals the CRC carried in the frame, read low byte first.
            Assert.Equal(answer[5] | (answer[6] << 8), Plc.Master.wAddDiagCode_Master);
            Assert.Equal("CRC error in the answer", Text(ref Plc.Master.strDiagInfo_Master));
            Assert.True(Plc.Master.xError_FC3);
        }
    }
}
