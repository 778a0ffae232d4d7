/*
 * Runs both programs in real time through Example.Runtime instead of stepping cycles. It checks
 * the task, the tick counter and that both programs advance, and that a stop halts them until
 * Resource.Run resumes.
 */
using System;
using Eclr.Pcos;
using ProConOS_eCLR;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public unsafe void TheTaskRunsBothProgramsCyclically()
        {
            Plc.Load();
            int ticks = *ResGlobalVars.PLC_SYS_TICK_CNT;

            Example.Runtime.Run(TimeSpan.FromMilliseconds(1300));

            Assert.True(*ResGlobalVars.PLCMODE_RUN);
            // Over 1300 ms the tick count must rise by more than 500.
            Assert.True(*ResGlobalVars.PLC_SYS_TICK_CNT > ticks + 500);
            // The task name is read from its fixed buffer, with TNameSize as its length.
            Assert.Equal("STD_TSK", new string((sbyte*)&ResGlobalVars.PLC_TASK_1->TaskName.Anchor, 0, ResGlobalVars.PLC_TASK_1->TNameSize));
            Assert.True(__STD_RES.STD_TSK.MB_Slave.WordCount_1.wValue >= 2);
            Assert.True(__STD_RES.STD_TSK.MB_Master.xActive_RSUNI_REC && __STD_RES.STD_TSK.MB_Slave.xActive_Slave);
        }
    
        [Fact]
        public void AfterStopNeitherProgramRunsUntilRun()
        {
            Plc.Load();
            // Manual activation makes the master send requests, so uiReqCount_Master shows whether
            // it runs.
            Plc.Master.xActivate_Master_Manual = true;
            Example.Runtime.Run(TimeSpan.FromMilliseconds(1100));
            Plc.Export("Stop");
            ushort count = Plc.Slave.WordCount_1.wValue;
            ushort requests = Plc.Master.uiReqCount_Master;

            Example.Runtime.Run(TimeSpan.FromMilliseconds(1300));

            Assert.Equal(count, Plc.Slave.WordCount_1.wValue);
            Assert.Equal(requests, Plc.Master.uiReqCount_Master);

            Resource.Run();
            Example.Runtime.Run(TimeSpan.FromMilliseconds(1300));

            Assert.True(Plc.Slave.WordCount_1.wValue > count);
            Assert.True(Plc.Master.uiReqCount_Master > requests);
        }
    }
}
