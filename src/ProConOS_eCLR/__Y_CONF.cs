namespace ProConOS_eCLR {
    using System.Iec61131Lib;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Project, configuration and resource names shared by the whole program.
    /// </summary>
    public struct ApplicationName {
        public static IecString80 ProjectName;
        public static IecString80 ConfigurationName;
        public static IecString80 ResourceName;
        static ApplicationName() {
            // IecString80 holds up to 80 characters; setting maximumLength here bounds later
            // writes to each name, since the static fields start with no length set.
            ProjectName.s.maximumLength = 80;
            ConfigurationName.s.maximumLength = 80;
            ResourceName.s.maximumLength = 80;
        }
    }
    public class __StringConstants {
        public static __StringConstantLayout scl = new __StringConstantLayout();
    }
    /// <summary>
    /// Layout of the string constant pool; the program's strings are literals, so it holds none.
    /// </summary>
    public struct __StringConstantLayout {
    }
    [RESOURCE]
    public class __STD_RES {
        private static Eclr.Pcos.eclriodrv_pnd30 __eclrIoDrv_PND30;
        private static Eclr.Pcos.eclriodrv_pn __eclrIoDrv_PN;
        private static eclriodrv_AXIO     __eclriodrv_axio;
        private static Eclr.Pcos.eclrIoDrv_MBC __eclriodrv_mbc;
        [TASK]
        public static __STD_TSK  STD_TSK;

        /// <summary>
        /// Creates every field-bus driver before any task runs; the PROFINET driver is created
        /// before its PND30 counterpart, then Axioline and Modbus.
        /// </summary>
        public static void __PreInitializeIOs() {
            __STD_RES.__eclrIoDrv_PN = new Eclr.Pcos.eclriodrv_pn();
            __STD_RES.__eclrIoDrv_PND30 = new Eclr.Pcos.eclriodrv_pnd30();


            __STD_RES.__eclriodrv_axio = new eclriodrv_AXIO();
            __STD_RES.__eclriodrv_mbc = new Eclr.Pcos.eclrIoDrv_MBC();



        }

        /// <summary>
        /// Creates STD_TSK and its programs, initialises them and registers the task with the
        /// scheduler: cyclic every 10 ms, watchdog 100 ms, task info at M1 5000 (PLC_TASK_1).
        /// The data areas must be bound and the scheduler initialised first.
        /// </summary>
        public static unsafe void __Init() {
            __STD_RES.STD_TSK = new __STD_TSK();
            __STD_RES.STD_TSK.__Init();
            __STD_TSK.__EclrObj = Eclr.Pcos.Resource.CreateTask("STD_TSK", Eclr.Pcos.TaskType.Cyclic, 2,
                new System.Threading.ThreadStart(__STD_RES.__Cycle), (Eclr.Pcos.TInfo*)__DataAreas.M1_00001388_00000080);
            __STD_TSK.__EclrObj.SetTaskPeriod(10000);
            __STD_TSK.__EclrObj.SetWatchdog(100000);
        }

        /// <summary>
        /// One cycle of STD_TSK: inputs are read before the programs run, outputs written after.
        /// </summary>
        private static void __Cycle() {
            Eclr.Pcos.Resource.PreCycle();
            __STD_RES.STD_TSK.__Process();
            Eclr.Pcos.Resource.PostCycle();
        }
    }
    public class __ApplicationEvents {
    }
}
