/*
 * Groups a Modbus master program and a Modbus slave program under one IEC 61131 task and forwards
 * each lifecycle call (init, reinit, rctor, process) to both, master first and then slave.
 */
namespace ProConOS_eCLR
{
    using Eclr.Pcos;

    [System.Iec61131Lib.TASK]
    public class __STD_TSK
    {
        /// <summary>
        /// Static, so shared by every instance of this task class.
        /// </summary>
        public static Eclr.Pcos.Task __EclrObj;
        public static __CSS __css;

        [System.Iec61131Lib.PROGRAM]
        public ModbusMasterProgram MB_Master = new ModbusMasterProgram();

        [System.Iec61131Lib.PROGRAM]
        public ModbusSlaveProgram MB_Slave = new ModbusSlaveProgram();

        public void __Init()
        {
            MB_Master.__Init();
            MB_Slave.__Init();
        }

        public void __RInit()
        {
            MB_Master.__RInit();
            MB_Slave.__RInit();
        }

        public void rctor()
        {
            MB_Master.rctor();
            MB_Slave.rctor();
        }

        /// <summary>
        /// Each cycle runs the master program's step to completion before the slave program's step.
        /// </summary>
        public void __Process()
        {
            MB_Master.__Process();
            MB_Slave.__Process();
        }
    }
}
