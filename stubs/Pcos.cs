// Stand-in for the controller runtime's Eclr.Pcos namespace (the host program is not rebuilt):
// its memory areas M1, M2 and M3 with the views on them, the domain that loads and aborts the
// program and updates the I/O around each cycle, the clock, and the types that the scheduler code
// in 004 uses. Only what is called is here.
using System;
using System.Diagnostics;
using System.Iec61131Lib;
using System.Runtime.InteropServices;
using System.Threading;

namespace Eclr.Pcos
{
    /// <summary>
    /// The runtime's memory areas, one unmanaged block each. A class placed in an area by an
    /// AT_M1, AT_M2 or AT_M3 attribute lies at the block's base plus its lowest start address.
    /// </summary>
    public static unsafe class MemoryAreas
    {
        private const int AreaSize = 0x10000;
        private static readonly byte* m1 = (byte*)NativeMemory.AllocZeroed(AreaSize);
        private static readonly byte* m2 = (byte*)NativeMemory.AllocZeroed(AreaSize);
        private static readonly byte* m3 = (byte*)NativeMemory.AllocZeroed(AreaSize);

        public static void* GetMemPtr(Type t)
        {
            int lowest = int.MaxValue;
            byte* area = null;
            foreach (object a in t.GetCustomAttributes(false))
            {
                if (a is AT_M1 at1 && at1.StartAddress < lowest) { lowest = at1.StartAddress; area = m1; }
                if (a is AT_M2 at2 && at2.StartAddress < lowest) { lowest = at2.StartAddress; area = m2; }
                if (a is AT_M3 at3 && at3.StartAddress < lowest) { lowest = at3.StartAddress; area = m3; }
            }
            return area == null ? null : area + lowest;
        }
    }

    /// <summary>System memory at M1 0: tick counter, defined tasks and the mode bytes.</summary>
    [AT_M1(0, 16)]
    public static unsafe class M1_1
    {
        public static ref SysMem1 m1_1 => ref *(SysMem1*)GetMemPtr();

        public static void* GetMemPtr() { return MemoryAreas.GetMemPtr(typeof(M1_1)); }
    }

    [StructLayout(LayoutKind.Explicit, Size = 16)]
    public struct SysMem1
    {
        [FieldOffset(0)] public int plcTick;
        [FieldOffset(4)] public short usedTasks;
        [FieldOffset(6)] public byte modeSTOP;
        [FieldOffset(7)] public byte modeRUN;
        [FieldOffset(8)] public byte modeHALT;
    }

    /// <summary>Scheduler memory at M1 2000; bytes 0 to 20 hold the globals of ResGlobalVars.</summary>
    [AT_M1(2000, 64)]
    public static unsafe class M1_2
    {
        public static void* GetMemPtr() { return MemoryAreas.GetMemPtr(typeof(M1_2)); }
    }

    [StructLayout(LayoutKind.Explicit, Size = 64)]
    public struct SysMem2
    {
        [FieldOffset(8)] public int Errors;
        [FieldOffset(24)] public uint MinFrTm;
        [FieldOffset(28)] public uint MinLdTm;
        [FieldOffset(32)] public uint MaxLdTm;
        [FieldOffset(36)] public uint LdCalcTm;
        [FieldOffset(40)] public uint ScheduleInterval;
    }

    [AT_M1(3000, 128)]
    public static unsafe class M1_3
    {
        public static void* GetMemPtr() { return MemoryAreas.GetMemPtr(typeof(M1_3)); }
    }

    /// <summary>Memory at M2 0; its first byte switches off the millisecond task figures.</summary>
    [AT_M2(0, 4)]
    public static unsafe class M2_1
    {
        public static ref SysMemM2 m2_1 => ref *(SysMemM2*)GetMemPtr();

        public static void* GetMemPtr() { return MemoryAreas.GetMemPtr(typeof(M2_1)); }
    }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct SysMemM2
    {
        [FieldOffset(0)] public byte DisMsCalc;
    }

    /// <summary>Task information block of 128 bytes, laid out as Task_Info_eCLR reads it.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    public struct TInfo
    {
        [FieldOffset(2)] public ushort Prio;
        [FieldOffset(4)] public uint usPeriod;
        [FieldOffset(8)] public uint usWd;
        [FieldOffset(12)] public ushort msPeriod;
        [FieldOffset(14)] public ushort msWd;
        [FieldOffset(16)] public uint usMinDur;
        [FieldOffset(20)] public uint usMaxDur;
        [FieldOffset(24)] public uint usCurDur;
        [FieldOffset(28)] public uint usMinDel;
        [FieldOffset(32)] public uint usMaxDel;
        [FieldOffset(36)] public uint usCurDel;
        [FieldOffset(40)] public ushort msMinDur;
        [FieldOffset(42)] public ushort msMaxDur;
        [FieldOffset(44)] public ushort msCurDur;
        [FieldOffset(46)] public ushort msMinDel;
        [FieldOffset(48)] public ushort msMaxDel;
        [FieldOffset(50)] public ushort msCurDel;
        [FieldOffset(88)] public IecStringEx NameStr;
    }

    public enum TaskType { DefaultTask, Cyclic, TaskEvent, ServiceTask }

    public enum ResourceState { Stopped, Running }

    public enum ProgramStartMode : ushort { Cold, Warm, Hot }

    public enum SystemEvents : ushort { WatchDogExceeded = 1, MaximumCpuLoadExceeded = 2, RuntimeSystemError = 3 }

    /// <summary>A subscription to a system event.</summary>
    public class Event
    {
        public string Name;
        public ThreadStart EventProcess;

        public void Invoke()
        {
            EventProcess?.Invoke();
        }
    }

    /// <summary>A system function block whose callback runs on the service thread.</summary>
    public abstract class ServiceFB
    {
        public ServiceFB next;

        public abstract void __cb();
    }

    /// <summary>Base of the runtime objects that take over state on an online change.</summary>
    public abstract class DcgNonGeneric
    {
        public abstract void Change(object o);
    }

    /// <summary>The runtime clock and how it runs tasks.</summary>
    public static class Environment
    {
        private static readonly Stopwatch clock = Stopwatch.StartNew();

        /// <summary>
        /// True: each task runs on its own thread, as on the controller. False: tasks run inside
        /// Resource.Schedule. Read once by Resource.Init.
        /// </summary>
        public static bool Threading;

        public static uint GetMicroTickCount()
        {
            return (uint)(clock.ElapsedTicks * 1000000 / Stopwatch.Frequency);
        }

        public static bool IsThreading()
        {
            return Threading;
        }
    }

    /// <summary>
    /// The program domain: starts the service thread and the task threads, and on an abort stops
    /// the resource and keeps the abort code.
    /// </summary>
    public static class PcosDomain
    {
        public static ushort AbortCode;
        public static bool Aborted;

        public static uint GetHandle()
        {
            return 1;
        }

        public static void Start()
        {
            ServiceThread.Initialize();
            for (Task t = Task.Anchor; t != null; t = t.Next)
            {
                if (t.Thread == null) continue;
                t.Thread.IsBackground = true;
                if (t.Thread.ThreadState.HasFlag(System.Threading.ThreadState.Unstarted)) t.Start();
            }
        }

        public static void Stop()
        {
            Resource.state = ResourceState.Stopped;
        }

        public static void Restart(ushort mode)
        {
        }

        /// <summary>Before the task runs: the I/O drivers bring in the inputs.</summary>
        public static void PreCycle()
        {
            ProConOS_eCLR.eclriodrv_AXIO.Instance?.Input();
        }

        /// <summary>After the task has run: the I/O drivers take the outputs.</summary>
        public static void PostCycle()
        {
            ProConOS_eCLR.eclriodrv_AXIO.Instance?.Output();
        }

        public static void Abort(ushort code)
        {
            AbortCode = code;
            Aborted = true;
            Resource.state = ResourceState.Stopped;
            M1_1.m1_1.modeRUN = 0;
            M1_1.m1_1.modeSTOP = 1;
        }
    }
}
