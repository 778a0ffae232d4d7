using System;
using System.Diagnostics;
using System.Threading;
using Eclr.Pcos;
using ProConOS_eCLR;

namespace Example
{
    /// <summary>
    /// What the runtime does when it loads the resource __STD_RES, and its scheduler tick.
    /// </summary>
    public static class Runtime
    {
        /// <summary>
        /// Binds the data areas and globals, creates the I/O drivers, initialises the scheduler,
        /// creates the task with its programs, starts it and sets the resource to RUN.
        /// </summary>
        public static void Load()
        {
            __DataAreas.ctor();
            ResGlobalVars.ctor();
            __STD_RES.__PreInitializeIOs();
            Resource.Init(7);
            __STD_RES.__Init();
            Resource.StartProcess();
            Resource.Run();
        }

        /// <summary>
        /// Calls the scheduler about once a millisecond for the given time, while the resource runs:
        /// after Stop or an abort no task starts until Run.
        /// </summary>
        public static void Run(TimeSpan time)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.Elapsed < time)
            {
                if (Resource.state == ResourceState.Running) Resource.Schedule();
                Thread.Sleep(1);
            }
        }
    }
}
