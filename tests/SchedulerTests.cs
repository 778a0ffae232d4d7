/*
 * Drives the resource's scheduler by hand. Each test resets the static runtime, initializes the
 * resource, creates tasks whose bodies are delegates, then calls Resource.Schedule or the exported
 * Run, Stop and Halt methods. InitFixedTick makes one Schedule call one millisecond, so task
 * periods become call counts. The threaded tests instead poll with ScheduleUntil until the runtime
 * aborts. Results are read from the mode bytes, the tick counter and the task info records in
 * ResGlobalVars, from the error log, and from the abort state of PcosDomain.
 */
using System;
using System.Diagnostics;
using System.Iec61131Lib;
using System.Linq;
using System.Threading;
using Eclr.Pcos;
using ProConOS_eCLR;
using Xunit;
using Task = Eclr.Pcos.Task;
using ResGlobalVars = ProConOS_eCLR.ResGlobalVars;
using Environment = Eclr.Pcos.Environment;

namespace Tests
{
    public unsafe class SchedulerTests
    {
        /// <summary>Scheduler with a fixed tick of 1 ms per Schedule call.</summary>
        private static void InitFixedTick()
        {
            Plc.Reset();
            Plc.Mem->ScheduleInterval = 1000;
            Resource.Init(7);
        }

        /// <summary>
        /// Schedules until the condition holds or the time runs out. It returns nothing, so callers
        /// check the outcome with asserts afterwards.
        /// </summary>
        private static void ScheduleUntil(Func<bool> done, int ms = 3000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Resource.Schedule();
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// A service whose callback only counts its runs.
        /// </summary>
        private class Service : ServiceFB
        {
            public int Runs;
            public override void __cb() { Runs++; }
        }

        [Fact]
        public void RunStopAndHaltSetTheModeBytesAndScheduleCountsTicks()
        {
            InitFixedTick();
            Task t = Resource.CreateTask("T", TaskType.Cyclic, 2, () => { }, null);

            Plc.Export("Run");
            Assert.True(*ResGlobalVars.PLCMODE_RUN);
            Assert.False(*ResGlobalVars.PLCMODE_STOP);
            Assert.False(*ResGlobalVars.PLCMODE_HALT);
            Assert.Equal(ResourceState.Running, Resource.state);
            // Each Schedule call advances the tick counter by exactly one.
            int ticks = *ResGlobalVars.PLC_SYS_TICK_CNT;
            for (int i = 0; i < 3; i++) Resource.Schedule();
            Assert.Equal(ticks + 3, *ResGlobalVars.PLC_SYS_TICK_CNT);

            Plc.Export("Halt");
            Assert.True(*ResGlobalVars.PLCMODE_HALT);
            Assert.False(*ResGlobalVars.PLCMODE_RUN);
            Assert.False(*ResGlobalVars.PLCMODE_STOP);
            // Halt also sets a halt request on the task, besides setting the mode bytes.
            Assert.True(t.haltRequested);

            Plc.Export("Stop");
            Assert.True(*ResGlobalVars.PLCMODE_STOP);
            Assert.False(*ResGlobalVars.PLCMODE_RUN);
            Assert.Equal(ResourceState.Stopped, Resource.state);
        }

        [Fact]
        public void CyclicTaskRunsOncePerPeriodAndRecordsItsTimes()
        {
            InitFixedTick();
            int runs = 0;
            // Given a task info pointer, the scheduler fills that record with the task's name,
            // priority, period, watchdog and measured times.
            Task t = Resource.CreateTask("CYC", TaskType.Cyclic, 2, () => { runs++; Thread.Sleep(2); },
                                         (TInfo*)ResGlobalVars.PLC_TASK_2);
            Resource.CreateTask("EVT", TaskType.TaskEvent, 2, () => { }, (TInfo*)ResGlobalVars.PLC_TASK_3);
            // 5000 µs is 5 ms. At 1 ms per Schedule call, 20 calls run the body 4 times.
            t.SetTaskPeriod(5000);
            t.SetWatchdog(50000);
            Resource.Run();

            for (int i = 0; i < 20; i++) Resource.Schedule();

            Assert.Equal(4, runs);
            Task_Info_eCLR* info = ResGlobalVars.PLC_TASK_2;
            Assert.Equal("CYC", new string((sbyte*)&info->TaskName.Anchor, 0, info->TNameSize));
            Assert.Equal("EVT", new string((sbyte*)&ResGlobalVars.PLC_TASK_3->TaskName.Anchor, 0, ResGlobalVars.PLC_TASK_3->TNameSize));
            Assert.Equal(16, info->TaskPrio);
            Assert.Equal(5000, info->TaskPeriod_us);
            // The millisecond fields are the microsecond values divided by 1000: 5000 gives 5 and
            // 50000 gives 50.
            Assert.Equal(5, info->TaskPeriod);
            Assert.Equal(50000, info->TaskWatchdog_us);
            Assert.Equal(50, info->TaskWatchdog);
            // The body sleeps 2 ms, so every measured duration is at least 2000 µs.
            Assert.True(info->MinDuration_us >= 2000);
            Assert.InRange(info->CurDuration_us, info->MinDuration_us, info->MaxDuration_us);
            Assert.Equal(info->MaxDuration_us / 1000, info->MaxDuration);
            Assert.Equal(info->MinDuration_us / 1000, info->MinDuration);
            Assert.Equal(0, info->MaxDelay_us);
            Assert.Equal(0, info->MinDelay_us);
        }

        [Fact]
        public void EventTaskRunsOnlyWhenItsEventIsRaised()
        {
            InitFixedTick();
            int runs = 0;
            Task t = Resource.CreateTask("EVT", TaskType.TaskEvent, 2, () => runs++, null);
            // The task is bound to event 7, so the 50 Schedule calls below never run it.
            t.SetEventTaskIdentifier(7);
            Resource.Run();

            for (int i = 0; i < 50; i++) Resource.Schedule();
            // Raising another event number leaves the task idle.
            Resource.RaiseTaskEvent(6);
            Assert.Equal(0, runs);
            Assert.Same(t, Resource.GetTaskEvent(7));

            // Raising event 7 runs the body once, within the call.
            Resource.RaiseTaskEvent(7);
            Assert.Equal(1, runs);
        }

        [Fact]
        public void WatchdogOfAThreadedTaskLogsItsNameStopsAndAborts()
        {
            Plc.Reset();
            Environment.Threading = true;
            Resource.Init(7);
            // The body takes 300 ms against a 10 ms period and a 20 ms watchdog, so the watchdog
            // trips well within ScheduleUntil's 3 s.
            Task t = Resource.CreateTask("SLOW", TaskType.Cyclic, 2, () => Thread.Sleep(300), null);
            t.SetTaskPeriod(10000);
            t.SetWatchdog(20000);
            Resource.StartProcess();
            Resource.Run();

            ScheduleUntil(() => PcosDomain.Aborted);

            Assert.Equal((ushort)SystemEvents.WatchDogExceeded, PcosDomain.AbortCode);
            // The logged entry carries the task name in Info.
            Assert.Contains(Eclr.ErrorLog.Entries, e => e.Info == "SLOW" && e.ErrorQ == 0x8000 && e.ErrorID == 1);
            Assert.True(*ResGlobalVars.PLCMODE_STOP);
            Assert.False(*ResGlobalVars.PLCMODE_RUN);
            Assert.Equal(ResourceState.Stopped, Resource.state);
        }

        [Fact]
        public void CpuLoadOverTheDefaultMaximumAborts()
        {
            Plc.Reset();
            Environment.Threading = true;
            Resource.Init(7);
            // The body takes 30 ms of each 1 ms period, which puts the CPU load above the default
            // maximum.
            Task t = Resource.CreateTask("BUSY", TaskType.Cyclic, 2, () => Thread.Sleep(30), null);
            t.SetTaskPeriod(1000);
            Resource.StartProcess();
            Resource.Run();

            ScheduleUntil(() => PcosDomain.Aborted);

            Assert.Equal((ushort)SystemEvents.MaximumCpuLoadExceeded, PcosDomain.AbortCode);
            Assert.Contains(Eclr.ErrorLog.Entries, e => e.ErrorQ == 0x8000 && e.ErrorID == 2);
            Assert.True(*ResGlobalVars.PLCMODE_STOP);
        }

        [Fact]
        public void SubscribedSystemEventCallsItsDelegateAndOthersAreIgnored()
        {
            InitFixedTick();
            int calls = 0;
            Resource.SubscribeEvent("EV3", 3, () => calls++);

            // Invoking event 3 directly and through the exported CallSystemEventCB each call the
            // delegate once, giving 2. The unsubscribed numbers 5 and 200 call nothing.
            Resource.InvokeSystemEvent((SystemEvents)3);
            Plc.Export("CallSystemEventCB", (ushort)3);
            Plc.Export("CallSystemEventCB", (ushort)5);
            Plc.Export("CallSystemEventCB", (ushort)200);

            Assert.Equal(2, calls);
        }

        [Fact]
        public void ServicesRunAtOnceWhileStoppedAndOnceOnTheNextServiceCycleWhileRunning()
        {
            InitFixedTick();
            Resource.StartProcess();
            // StartProcess puts a service task into the list, and the loop follows Next from
            // Anchor to find it.
            Task service = Task.Anchor;
            while (service != null && service.Type != TaskType.ServiceTask) service = service.Next;
            Assert.NotNull(service);
            Assert.Equal("ServiceThread", service.Name);

            Service a = new Service(), b = new Service();
            ServiceThread.AnnounceService(a);
            // While the resource is stopped, announcing a service runs it within the call.
            Assert.Equal(1, a.Runs);

            Resource.Run();
            // While running, announcements only queue the service. Announcing a and b twice each
            // queues each of them once.
            ServiceThread.AnnounceService(a);
            ServiceThread.AnnounceService(b);
            ServiceThread.AnnounceService(a);
            ServiceThread.AnnounceService(b);
            Assert.Equal(1, a.Runs);
            Assert.Equal(0, b.Runs);

            // One Schedule call runs each queued service once: a reaches 2 runs and b 1.
            Resource.Schedule();
            Assert.Equal(2, a.Runs);
            Assert.Equal(1, b.Runs);

            // The queue is empty afterwards, so 200 more calls run nothing.
            for (int i = 0; i < 200; i++) Resource.Schedule();
            Assert.Equal(2, a.Runs);
            Assert.Equal(1, b.Runs);
        }

        [Fact]
        public void StringCopyTooLongAbortsWithTheCheckAndIsCutWithout()
        {
            Plc.Reset();
            Resource.Run();
            IecString80 dst = new IecString80();
            dst.s.maximumLength = 3;
            IecString80 src = new IecString80();
            src.ctor();
            src.s.Init("ABCDE");

            // Copying from a .NET string cuts the text to 3 characters without aborting.
            IecStringEx.Copy("ABCDE", ref dst.s);
            Assert.Equal(3, dst.s.currentLength);
            // new string(sbyte*) reads up to a zero byte, so this also shows the cut text is
            // terminated.
            Assert.Equal("ABC", new string((sbyte*)dst.s.GetIecString()));
            Assert.False(PcosDomain.Aborted);

            // With the flag false, the copy is cut the same way, with no abort.
            IecStringEx.Copy(ref src.s, ref dst.s, false);
            Assert.Equal("ABC", new string((sbyte*)dst.s.GetIecString()));
            Assert.False(PcosDomain.Aborted);

            // The default form aborts with RuntimeSystemError, logs the error and stops the
            // resource.
            IecStringEx.Copy(ref src.s, ref dst.s);
            Assert.True(PcosDomain.Aborted);
            Assert.Equal((ushort)SystemEvents.RuntimeSystemError, PcosDomain.AbortCode);
            Assert.Contains(Eclr.ErrorLog.Entries, e => e.ErrorQ == 0x8000 && e.ErrorID == 18);
            Assert.True(*ResGlobalVars.PLCMODE_STOP);
            Assert.Equal(ResourceState.Stopped, Resource.state);

            Plc.Reset();
            Resource.Run();
            // Passing true makes a copy from a .NET string abort as well.
            IecStringEx.Copy("ABCDE", ref dst.s, true);
            Assert.True(PcosDomain.Aborted);
        }
    }
}
