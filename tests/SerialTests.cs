/*
 * Drives the master and slave programs through their raw serial interfaces rather than through
 * Modbus. Each test loads with both Modbus activations off, queues frames with Send and steps
 * cycles. It then checks the other side's receive buffer or the error outputs.
 */
using System.Linq;
using ProConOS_eCLR;
using Xunit;
using static Tests.Modbus;

namespace Tests
{
    /// <summary>The receive and send blocks of both programs on the one serial line.</summary>
    public unsafe class SerialTests
    {
        /// <summary>
        /// Both manual activation flags are cleared before the settling cycles, so the frames
        /// queued by the test are the only traffic expected on the line.
        /// </summary>
        private static void LoadWithModbusOff()
        {
            Plc.Load();
            Plc.Slave.xActivate_Slave_Manual = false;
            Plc.Master.xActivate_Master_Manual = false;
            Plc.Cycle(2);
        }

        [Fact]
        public void FramesCrossTheLineWholeInBothDirections()
        {
            LoadWithModbusOff();
            // Thirty bytes 7, 14, up to 210; i*7 stays below 256, so no value wraps.
            byte[] request = Enumerable.Range(1, 30).Select(i => (byte)(i * 7)).ToArray();
            Send(ref Plc.Master.udtSerialIF_Master, request);
            bool ndr = false;
            for (int i = 0; i < 10; i++)
            {
                Plc.Cycle();
                // xSend is dropped after every cycle, so the request is set for the first cycle
                // only.
                Plc.Master.udtSerialIF_Master.xSend = false;
                // OR-ing keeps a new-data flag that may be raised in only one of the ten cycles.
                ndr |= Plc.Slave.udtSerialIF_Slave.xNDR;
            }
            Assert.True(ndr);
            Assert.True(Plc.Master.udtSerialIF_Master.xSendDone);
            Assert.Equal(request, Received(ref Plc.Slave.udtSerialIF_Slave));

            // Resetting the slave's receive buffer along with the answer is what leaves
            // uiRcvDataLength at 0 below.
            Plc.Slave.udtSerialIF_Slave.xResetRecBuf = true;
            byte[] answer = { 2, 3, 2, 0x12, 0x34 };
            Send(ref Plc.Slave.udtSerialIF_Slave, answer);
            ndr = false;
            for (int i = 0; i < 10; i++)
            {
                Plc.Cycle();
                Plc.Slave.udtSerialIF_Slave.xSend = false;
                Plc.Slave.udtSerialIF_Slave.xResetRecBuf = false;
                ndr |= Plc.Master.udtSerialIF_Master.xNDR;
            }
            Assert.True(ndr);
            Assert.Equal(answer, Received(ref Plc.Master.udtSerialIF_Master));
            Assert.Equal(0, Plc.Slave.udtSerialIF_Slave.uiRcvDataLength);
            Assert.True(Plc.Master.xActive_RSUNI_REC && Plc.Master.xActive_RSUNI_SND);
            Assert.False(Plc.Master.xError_RSUNI_REC || Plc.Master.xError_RSUNI_SND);
        }

        [Fact]
        public void ModuleErrorAndSendWatchdogSetTheErrorOutputsUntilAcknowledged()
        {
            LoadWithModbusOff();
            SerialModule module = eclriodrv_AXIO.Instance.Modules[0];
            // A faulted module raises errors on both blocks at once: 0xC010 for receive and 0xC020
            // for send, the latter copied into wDiagCode_SND.
            module.Fault = true;
            Send(ref Plc.Master.udtSerialIF_Master, new byte[] { 1, 2, 3 });
            Plc.Cycle(2);

            Assert.True(Plc.Master.xError_RSUNI_REC);
            Assert.Equal(0xC010, Plc.Master.wDiagCode_RSUNI_REC);
            Assert.True(Plc.Master.xError_RSUNI_SND);
            Assert.Equal(0xC020, Plc.Master.wDiagCode_RSUNI_SND);
            Assert.Equal(0xC020, Plc.Master.udtSerialIF_Master.wDiagCode_SND);

            Assert.True(Plc.CycleUntil(() => Plc.Master.MB_AXL_RS_UNI_SND_1.xErrorTimeoutSend, 3000));
            module.Fault = false;
            // With the fault cleared the receive error drops by itself, but the send error stays
            // latched with 0xC023 and its text.
            Plc.Cycle(2);
            Assert.False(Plc.Master.xError_RSUNI_REC);
            Assert.True(Plc.Master.xError_RSUNI_SND);
            Assert.Equal(0xC023, Plc.Master.wDiagCode_RSUNI_SND);
            Assert.Equal("Watchdog: the module takes no send data",
                new string((sbyte*)Plc.Master.MB_AXL_RS_UNI_SND_1.strDiag.s.GetIecString()));

            // The send error and its code clear only after the acknowledge.
            Plc.Master.udtSerialIF_Master.xAck = true;
            Plc.Cycle(2);
            Assert.False(Plc.Master.xError_RSUNI_SND);
            Assert.Equal(0, Plc.Master.wDiagCode_RSUNI_SND);
        }
    }
}
