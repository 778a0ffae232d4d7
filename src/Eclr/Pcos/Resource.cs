using System;
using System.Threading;
using Eclr.Pcos;

namespace Eclr.Pcos
{
    /// <summary>
    /// Global scheduler state: the task timing base, the CPU load counter with its overload check,
    /// the system events and the run state.
    /// </summary>
    public static class Resource
    {
        // Globals
        public static bool thrdSupp = false;

        
        #region Global_Module_Variables
         public static ResourceState state = ResourceState.Stopped;
        #endregion
        // Global Loadcounter for signalling of Load Profile 
        // Internal PLC Load: load added by PLC only
        // standard: fixed to 1ms ( = self.Environment.Scheduler.Period)
        // 0: LoadProfile switched off

        //Phase 2.9
        public static uint DefaultCycle;

        //Phase 2.9
        private static uint cpuLoadCounter;
        private static int currentCpuLoadTm;  	// the remaining time until the next load calculation


        //Phase 2.9
        //Necessary only for NOT-yet-replaced  OIDs on M1_2 (by Methods)
        public static uint MinFreeTick;
        public static uint MinLdTm;
        public static uint MaxLoadTm;


        // Tm2MaxLoadCalc:  interval (ms) for load calculation. It is self.Environment.Scheduler.Mem.Tm2MaxLoadCalc
        // fixed tp 1s (legacy value)
        public static uint Tm2MaxLoadCalc;
        // MinLdTm: min required PLC capacity for PLC tasks (used time + halt).  It is self.Environment.Scheduler.Mem.MinLdTm;
        // Seems to be better than MinFreeTick
        // self.Environment.Scheduler.Mem.MinFrTm:  min required capacity for other tasks (ERROR if not enough free capacity) 
        // self.Environment.Scheduler.Mem.MinFrTm:  10 Halbbit für RT-Scheduler, fixed to  5000 us
        // self.Environment.Scheduler.Mem.MaxLdTm:  max admissible load 

        // Fernputten: Umrechnungsfaktoren f"r Halbbitberechnungen
        public static uint fullCycFakt;	// 1% CpuLoad betragen
        public static uint usedFakt;
        public static uint nextFreeCycFakt;

        // Now only necessary for global access
        public static uint MaxLoadCount;     // The uint.MaxValue load always gives an overload error!

        public static uint LoadCount;                // PLC load counter => used in controller.cpp
        public static uint LastTime;
        public static ushort SchedPeriod;    // for periodic schedule metod, needs PLC Configuration. Value in us


        #region Init_Methods
        /**
         * init() -- Resource initializer.
         */
        public static unsafe void Init(ushort maxSysEvNum)
        {
            /*
             * Complete system event initialisation here as we must be sure that
             * no other services and tasks are running.
             */
            SysMem2* pMm = (SysMem2*)M1_2.GetMemPtr();

            // One extra slot is reserved for the error log event, on top of the requested count.
            maxSysEvts = maxSysEvNum;                       // 7+1;
            maxSysEvts++;                                   // For ErrorLogEvent
            SysEvtLst = new Event[maxSysEvts];

            if (pMm != null)
            {
                // If any one of the three limits is zero, all four values are reset to their
                // defaults together.
                if ((pMm->MinFrTm == 0)
                    || (pMm->MinLdTm == 0)
                    || (pMm->MaxLdTm == 0))
                {
                    // Set the default values
                    pMm->MinFrTm = 4000;
                    pMm->MinLdTm = 3000000;
                    pMm->MaxLdTm = 800000;
                    pMm->LdCalcTm = 1000000;
                }

                MinFreeTick = pMm->MinFrTm;
                MinLdTm = pMm->MinLdTm;
                Tm2MaxLoadCalc = pMm->LdCalcTm;
                MaxLoadCount = Tm2MaxLoadCalc;
                MaxLoadTm = pMm->MaxLdTm;

                SchedPeriod = (ushort)pMm->ScheduleInterval;


            }
            // Both factors are the interval in units of 100 us. Example: 1000000/10000 = 100, and
            // 3000000/10000 = 300.
            fullCycFakt = Tm2MaxLoadCalc / 10000;		// 1% CpuLoad betragen
            usedFakt = MinLdTm / 10000;
            // Unsigned subtraction; this wraps to a large value when usedFakt is larger than
            // fullCycFakt, as it is with the defaults.
            nextFreeCycFakt = fullCycFakt - usedFakt;

            /*
             * Is threading supported
             */
            thrdSupp = Environment.IsThreading();

        }
        #endregion

        #region Main_Cycle_Methods

        /// <summary>
        /// Perform actions before principal PLC tasks
        /// </summary>
        public static void PreCycle()
        {
            // All PLC input data is available
            Eclr.Pcos.PcosDomain.PreCycle();
        }

        /// <summary>
        /// Perform actions after principal PLC tasks
        /// </summary>
        public static void PostCycle()
        {
            // All PLC ouput data is available
            Eclr.Pcos.PcosDomain.PostCycle();
        }
        #endregion

        #region Service_Methods

        /// <summary>
        /// Callback for TimedCycleService
        /// --> call Schedule
        /// </summary>
        /// <param name="o">empty argument</param>
        public static void OnTimedEvent(object o)
        {
            Schedule();
        }

        #endregion // Service_Methods

        #region API_Methods
        /** @doc<HR>
         *
         * <h2>CreateTask</h2>
         * <pre>
         * Task CreateTask (IString &threadName,
         * 		    PROCTYPE threadType,
         * 		    WORD priority,
         * 		    ThreadDelegate eventDelegate),
         *
         * </pre>
         * @desc Register and create a new PLC task (thread)
         * 	
         * @param <T threadName> 
         * (i) Name of the running thread.<BR>
         * @param <T threadType>
         * (i) The kind of this task: DEFAULT or PERIODIC or EVENT
         * 
         * @param <T priority>
         * (i) Priority of the task.
         * 
         * @param <T eventDelegate> (i) Pointer to the function which executes 
         *   the PLC code. This pointer is called whenever the
         *   thread is started.
         * @param <T tInfo> if not null, receives the task information
         * 
         * @return <T taskObject>. Returns a Task instance, or null without a delegate
         * 
         */
        public static unsafe Task CreateTask(String threadName, TaskType threadType,
                                      ushort priority, ThreadStart threadDelegate, 
                                      TInfo *pTinfo)
        {
          Task taskObject = null;

          /*
          * Create a task to signal the execution of the PLC code.
          */
          if (threadDelegate != null)
          {
            // Phase2.9
            M1_1.m1_1.usedTasks++;
            // Only counted and created when a delegate is given; otherwise this returns null.
            taskObject = new Task(threadName, threadType, priority, pTinfo);
            taskObject.Proc = threadDelegate;
          }
          return taskObject;
        }

        /** @doc<HR>
         * 
         * <h2>subscribeEvent</h2>
         * <pre>
         * VOID subscribeEvent (IString &eventName,
         * 		     WORD sysEvent,
         * 		     ThreadDelegate eventDelegate),
         *
         * </pre>
         * @desc Register a callback function for a system event. This callback
         * is invoked if the given system event occurs.
         * 
         * @param <T eventName> (i) Name of the event in the dump.
         * @param <T sysEvent> (i) Event code (L_RUN, ...)
         * @param <T eventDelegate> (i) Callback function
         * 
         * @return Returns the event object
         * 
         */
        public static Event SubscribeEvent(String eventName, ushort sysEvent,
                                           ThreadStart eventDelegate)
        {
            Event pEvent = new Event();
            pEvent.Name = eventName;
            pEvent.EventProcess = eventDelegate;
            // A second subscription to the same code replaces the first. A code at or above
            // maxSysEvts throws.
            SysEvtLst[sysEvent] = pEvent;
            return pEvent;
        }

        /// <summary>
        /// Starts the PLC code processing.
        /// </summary>
        public static void StartProcess()
        {
            /*
             * Now start processing the PLC code!
             */
            for (Task task = Task.Anchor; task != null; task = task.Next)
            {
                task.Start();
            }

            PcosDomain.Start();
        }

        public static void StopProcess()
        {
            PcosDomain.Stop();
        }

        public static void RestartProcess( ProgramStartMode mode )
        {
            PcosDomain.Restart((ushort)mode);
        }

        /** @doc<HR>
         * 
         * <h2>Abort</h2>
         * 
         * <pre>
         *	VOID Abort (WORD sysEventCode);
         *
         * </pre>
         * 
         * @desc Performs an emergency stop of the controller.  No
         * soft stop is possible.
         * 
         * @param <T sysEventCode> (i) Application specific stop code.  Included
         * in the error message.
         * 
         * @return <TI None>
         */
        static void AbortProcess(SystemEvents ev)
        {
            // The state is set to Stopped first, so AnnounceService runs services inline from this
            // point on.
            state = ResourceState.Stopped;
            M1_1.m1_1.modeRUN = 0; M1_1.m1_1.modeSTOP = 1;
            Eclr.Pcos.PcosDomain.Abort((ushort)ev);
        }

        /** @doc<HR>
         * 
         * <h2>Stop Controller</h2>
         * 
         * <pre>
         *	Resource::Stop( )
         * </pre>
         * 
         * @desc Sets the resource to the stopped state and resets the
         * load counter and the default cycle.
         * 
         * Additionally set global stop mode variable.
         * 
         * @return <TI void>
         */
        [Export]
        static void Stop()
        {
            state = ResourceState.Stopped;
            // set Global Variables n Mode  
            M1_1.m1_1.modeRUN = 0; M1_1.m1_1.modeSTOP = 1; M1_1.m1_1.modeHALT = 0;
            // Phase2.9
            LoadCount = 0;
            DefaultCycle = 0;
        }

        /** @doc<HR>
         * 
         * <h2>Halt Controller</h2>
         * 
         * <pre>
         *	Resource::Halt( )
         * </pre>
         * 
         * @desc All tasks are requested to halt.
         * 
         * Additionally set global halt mode variable.
         * 
         * @return <TI void>
         */
        [Export]     
        static void Halt()
        {
            // Phase2.9 Halt is stop halbbits
            // set Global Variables n Mode  
            M1_1.m1_1.modeRUN = 0; M1_1.m1_1.modeSTOP = 0; M1_1.m1_1.modeHALT = 1;
            // Phase2.9
            LoadCount = 0;
            DefaultCycle = 0;

            //Phase 2.9
            for (Task t = Task.Anchor; t != null; t = t.Next)
            {
                t.Halt();
            }
        }

        /** @doc<HR>
         * 
         * <h2>Run Controller</h2>
         * 
         * <pre>
         *	Resource::Run()
         * </pre>
         * 
         * @desc Sets the resource to the running state and restarts the
         * load calculation.
         * 
         * Additionally set global run mode variable.
         * 
         * @return <TI void>
         */
        [Export]
        public static void Run()
        {
            // Re-basing LastTime keeps the first timeDiff from including the time spent stopped.
            LastTime = Environment.GetMicroTickCount();
            LoadCount = 0;  // start cpu load calc
            DefaultCycle = 0; // Phase2.9
            /* 	set Global Variables n Mode  */
            M1_1.m1_1.modeRUN = 1; M1_1.m1_1.modeSTOP = 0; M1_1.m1_1.modeHALT = 0;

            state = ResourceState.Running;
        }

        /** @doc<HR>
         * 
         * <h2>GetTimeStamp</h2>
         * 
         * <pre>
         *	Resource::GetTimeStamp( )
         * </pre>
         * 
         * @desc Returns cycle time.
         * 
         * @return <TI unsigned int>
         */
        public static uint GetTimeStamp()
        {
          return Environment.GetMicroTickCount();
        }

        /* Local_Functions */

        /// <summary>
        /// Main schedule function.
        /// Called by CycleTimeService.
        ///
        /// Generally for periodic execution only.
        ///
        /// </summary>
        [Export]
        public static void Schedule()
        {
            M1_1.m1_1.plcTick++;

            uint   actTime;
            uint  timeDiff;
            
            /*
             * Check for end of tasks
             */
            //Phase 2.9
            // get the actual elapsed time expressed in scantime counts
            timeDiff = SchedPeriod;
            // SchedPeriod 0 selects measured elapsed time in place of a fixed tick.
            if (timeDiff == 0)      //Phase2.9 or versions < 2.9 with SchedPeriod = 0 !!!!!
            {
                actTime = Environment.GetMicroTickCount();
                // Unsigned subtraction stays correct across a wrap of the microsecond tick
                // counter.
                timeDiff  = actTime - LastTime;
                LastTime = actTime;
            }

            bool THighPriorityAvailable = false; //MessFrame is also executed, calculate the Halbbits

            /* Iterate over all tasks. If a task has ended, reset the the task,
               register the task for later activation and set the export semaphores */
            // find next task to start - according to start delta resulting from next start time
            //Phase 2.9

            for (Task task = Task.Anchor; task != null; task = task.Next)
            {
                //Phase2.9
                task.periodRemain = task.periodRemain - (int)timeDiff;

                // Real time scheduling: task priority list
                if (!task.Active)  // Task idle
                {
                    // even task events will be started
                    if (task.periodRemain <= 0)
                    { //
                        task.Invoke(); //MicroTask and Thread Base class
                    }
                }
                else // Task is active
                {
                    // CPULoad counter: All tasks in the priority list which are NOT task IDLE increment the loadCounter during the VM scan Time.
                    //No relevant Services should use Priority Levels > 2, so they should not count as Load
                    if (task.Prio >=2) 
                    {
                        THighPriorityAvailable = true;
                    }

                    // checking watchdog, every other task will be delayed 
                    // for the execution time of the call back function
                    task.watchdogRemain = task.watchdogRemain - (int)timeDiff;
                    // check if the task is already ready (periodRemain <= 0), if not
                    // checking watchdog of active task 
                    if (task.watchdogRemain < 0)
                    {
                        // Logs the task name first, then aborts the whole resource; tasks later in
                        // the list are skipped.
                        task.WatchdogElapsed();
                        AbortProcess(SystemEvents.WatchDogExceeded );
                        // finally break out of for loop due to abort
                        break;
                    }
                }
            } // end for()

            // increment cpu load counter
            if (THighPriorityAvailable == true) // Additional load caused by PLC program execution
            {	
                cpuLoadCounter += timeDiff;
            }
            // currentCpuLoadTm starts at 0, so the first tick closes an almost empty load window.
            currentCpuLoadTm -= (int)timeDiff;	// calc remaining time to next load period check
            if (currentCpuLoadTm < 0)
            {
                // Example: with the defaults, busy time above 800000 us within one window of
                // 1000000 us aborts the resource.
                LoadCount = cpuLoadCounter;	// read min (!) free capacity, reset values at run, overflow and error
                {
                    /* check for overload */
                    if (cpuLoadCounter > MaxLoadTm)
                    {
                        ErrorLog.SetError(0x8000, 2, PcosDomain.GetHandle() );
                        AbortProcess(SystemEvents.MaximumCpuLoadExceeded);
                    }
                }
                cpuLoadCounter = 0;
                currentCpuLoadTm = (int)Tm2MaxLoadCalc;	// reset calculation interval
            }
        }


        #region Callback_methods

        /// <summary>
        /// triggers a Task of TaskType = TaskEvent
        /// </summary>
        /// <param name="eventId">Id of the event</param>
        [Export]
        public static void RaiseTaskEvent(ushort eventId)
        {
            Task taskObject = GetTaskEvent(eventId);
            if (taskObject != null)
            {
                // Setting the flag first is what allows Process to run an event task's code; the
                // first matching task is used.
                taskObject.startRequested = true;
                taskObject.Invoke(); //MicroTask and Thread Base class
            }
        }
        /// <summary>
        /// External called function for searching a Task of TaskType = TaskEvent 
        /// </summary>
        /// <param name="eventId">(i) event task id to search the task in list</param>
        /// <returns> a pointer to the found Event Task object</returns>
        [Export]
        public static Task GetTaskEvent(ushort eventId)
        {
            Task taskObject = null;

            // iterate over all tasks
            for (Task task = Task.Anchor; task != null; task = task.Next)
            {
                if (task.Type == TaskType.TaskEvent && task.EventId == eventId)
                {
                    taskObject = task;
                    break;
                }
            }
            return taskObject;
        }

        /// <summary>
        /// Invokes the callback registered for a system event.
        /// </summary>
        /// <param name="sysEvent">(i) The system event code, given by the runtime environment</param>
        [Export]
        static void CallSystemEventCB(ushort sysEvent)
        {
          // Codes outside the table and codes with no subscription are ignored silently.
          if (sysEvent < maxSysEvts)
          {
            /*
             * Call the registered function to this event.
             */
            Event se = SysEvtLst[sysEvent];
            if (se != null)
            {
              se.Invoke();
            }
          }
        }
        #endregion
        #endregion

        #region Access_To_Resource_Module_Variables
        public static void InvokeSystemEvent(SystemEvents ev)
        {
            CallSystemEventCB((ushort)ev);
        }
        #endregion // Access_To_Resource_Module_Variables

        #region Local_Variables

        public static Event[] SysEvtLst;
        public static ushort maxSysEvts;       // Max. number of system event subscribers

        #endregion
    }
}
