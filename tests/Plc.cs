using System.Reflection;
using Eclr.Pcos;
using ProConOS_eCLR;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The runtime is one static whole: each test that loads it starts from an empty task list,
    /// a stopped resource, default scheduler settings and a clear error log.
    /// </summary>
    public static unsafe class Plc
    {
        public static void Reset()
        {
            Resource.state = ResourceState.Stopped;
            Task.Anchor = null;
            typeof(ServiceThread).GetField("task", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(ServiceThread).GetField("top", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Eclr.ErrorLog.Entries.Clear();
            PcosDomain.Aborted = false;
            PcosDomain.AbortCode = 0;
            Environment.Threading = false;
            __DataAreas.ctor();
            ResGlobalVars.ctor();
            *Mem = default(SysMem2);
        }

        /// <summary>The scheduler settings that Resource.Init reads.</summary>
        public static SysMem2* Mem => (SysMem2*)M1_2.GetMemPtr();

        /// <summary>Loads the resource as the start command does.</summary>
        public static void Load()
        {
            Reset();
            Example.Runtime.Load();
        }

        public static ModbusMasterProgram Master => __STD_RES.STD_TSK.MB_Master;

        public static ModbusSlaveProgram Slave => __STD_RES.STD_TSK.MB_Slave;

        /// <summary>Runs cycles of STD_TSK, each as the scheduler runs it: inputs, programs, outputs.</summary>
        public static void Cycle(int n = 1)
        {
            for (int i = 0; i < n; i++) __STD_TSK.__EclrObj.Proc();
        }

        /// <summary>Runs cycles of STD_TSK until the condition holds, at most for the given time.</summary>
        public static bool CycleUntil(System.Func<bool> done, int ms)
        {
            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            while (!done())
            {
                if (sw.ElapsedMilliseconds > ms) return false;
                Cycle();
                System.Threading.Thread.Sleep(2);
            }
            return true;
        }

        /// <summary>Calls one of the resource's exported methods, as the runtime does.</summary>
        public static void Export(string name, params object[] args)
        {
            typeof(Resource).GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }
    }
}
