using System;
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
            Assert.True(*ResGlobalVars.PLC_SYS_TICK_CNT > ticks + 500);
            Assert.Equal("STD_TSK", new string((sbyte*)&ResGlobalVars.PLC_TASK_1->TaskName.Anchor, 0, ResGlobalVars.PLC_TASK_1->TNameSize));
            Assert.True(__STD_RES.STD_TSK.MB_Slave.WordCount_1.wValue >= 2);
            Assert.True(__STD_RES.STD_TSK.MB_Master.xActive_RSUNI_REC && __STD_RES.STD_TSK.MB_Slave.xActive_Slave);
        }
    }
}
