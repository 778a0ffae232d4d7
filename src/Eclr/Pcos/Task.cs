using System;
using System.Threading;
using System.Diagnostics;
using System.Iec61131Lib;

namespace Eclr.Pcos 
{
    /// <summary>
    /// A control task: holds its period, watchdog and priority, is linked into one list sorted by
    /// priority, and runs either on its own thread or inline from the scheduler.
    /// </summary>
    public class Task : DcgNonGeneric
    {
        public String Name;                     
        public Thread Thread;                   
        public ThreadStart Proc;                        /* user code */
        public TaskType Type;
        public uint Period;                             /* Task Period */
        public uint Watchdog;                           /* Watchdog time */
        public ushort EventId;                          /* Event Trigger Identifier */
        public ushort Prio;			                    /* Task Priority */
        public Task Next;		                        /* next Task in Task-List (Semaphor list) */
        public ThreadStart CBEndOfTask;                 /* End Of Task call back */
        public bool Active;                             /* 0=Task idle, 1=Task ready to run */
public AutoResetEvent Are;                          /* Only for the real tasks. Default task does not have Are object,it is invoked by system tick */
        public unsafe TInfo *pTinfo;                    /* pointer to TASKINFO object (exist only for sytem program) */
        public int watchdogRemain;                      /* remaining watchdog time */
        public int periodRemain;                        /* remaining task period time */
        public bool startRequested;                     /* requester for starting an event task */
        public bool haltRequested;                      /* requester for halting watchdog */
        // Phase 2.9
        public static Task Anchor = null;

        /// <summary>
        /// Timing fields are in microseconds. The task is linked into the priority list as the last
        /// step, so it is scheduled from the moment it is created.
        /// </summary>
        public unsafe Task(String tName, TaskType tType, ushort tPrio, TInfo *tInfo)
        {
            Name = tName;
            Type = tType;
            Prio = tPrio;
            pTinfo = tInfo;

            // default settings for watchdog and period time
            Watchdog = int.MaxValue;        // disabled watchdog
            // int.MaxValue keeps the cast to int positive, so the countdown can run for a very
            // long time before it reaches zero.
            watchdogRemain = (int)Watchdog;
            if (Type == TaskType.TaskEvent)
            {
                // event task is not periodic
                Period = int.MaxValue;      // infinit Task period
                // Event tasks only start through a raised event; this large period keeps the
                // scheduler from reaching zero on its own.
                periodRemain = (int) Period;
            }
            if (Type == TaskType.ServiceTask)
            {
                // service task is not periodic
                Period = 100*1000;     // Task default period: 100 ms
                periodRemain = (int) Period;
            }

            if(Resource.thrdSupp)
            {
                // Priority is capped at 18 before it is cast to ThreadPriority; the same capped
                // value is then used for sorting the list.
                if (Prio > 18)
                {
                    Prio = 18; //.NET max=18
                }

                Are = new AutoResetEvent(false);
                Thread = new Thread(new ThreadStart(taskBody));

                Thread.Priority = (ThreadPriority) Prio;
            }

            //Phase2.9:
            if (pTinfo != null)
            {
                pTinfo->NameStr.maximumLength = 35;
                pTinfo->NameStr.Init(Name);
                // The stored priority is inverted, so priority 18 is stored as 0 and priority 1 as
                // 17.
                pTinfo->Prio = (ushort)(18- Prio);

                pTinfo->usCurDel = 0;
                // Minimums start at the maximum value so the first sample always replaces them.
                pTinfo->usMinDel = uint.MaxValue;
                pTinfo->usMaxDel = 0;
                pTinfo->msCurDel = 0;
                pTinfo->msMinDel = ushort.MaxValue;
                pTinfo->msMaxDel = 0;

                pTinfo->usCurDur = 0;
                pTinfo->usMinDur = uint.MaxValue;
                pTinfo->usMaxDur = 0;
                pTinfo->msCurDur = 0;
                pTinfo->msMinDur = ushort.MaxValue;
                pTinfo->msMaxDur = 0;
            }

            insertTask(this);
        }

  
  // ***********************************************************
  //      PUBLIC
  // ***********************************************************
  public void Invoke()
  {
      // initializing of remaining watchdog and period time
      Active = true;
      watchdogRemain = (int)Watchdog;
      periodRemain = (int)Period;
      if (Are != null)
      {
          Are.Set();
      }
      else
      {
        Process();
      }
  }

  /// <summary>
  /// encapsulate the processing of the task.
  /// </summary>
  private unsafe void Process()
  {
    // set processing time start
    uint timStart = Environment.GetMicroTickCount();
    
    // Cleared before the user code runs, so only a Halt issued during this run affects the
    // default-cycle calculation below.
    haltRequested = false;
    // Check if the task is just started
    if (Type == TaskType.TaskEvent)
    {
      // An event task that is invoked by its period running out, and not by RaiseTaskEvent, goes
      // back to idle without running its code.
      if (startRequested == false)
      {
        // disable START of Task
        Active = false;
        return; 
      }
      startRequested = false;
    }

    
    // calculate time delay between processing time start and invocation time
    uint timDelay = 0;
    {
      // Delay is the time the period countdown has run past the invocation. Example: Period 10000,
      // periodRemain 9200 gives 800 us.
      timDelay = Period - (uint)periodRemain;
      if (pTinfo != null)
      {
        if (timDelay < pTinfo->usMinDel)
          pTinfo->usMinDel = timDelay;
        if (timDelay > pTinfo->usMaxDel)
          pTinfo->usMaxDel = timDelay;
        pTinfo->usCurDel = timDelay;

        // Millisecond copies are truncated to ushort; any value above 65535 ms wraps around.
        if (M2_1.m2_1.DisMsCalc == 0)
        {
          pTinfo->msMinDel = (ushort) (pTinfo->usMinDel/1000);
          pTinfo->msMaxDel = (ushort) (pTinfo->usMaxDel/1000);
          pTinfo->msCurDel = (ushort) (pTinfo->usCurDel/1000);
        }
      }
    }

    // execute task code
    this.Proc(); 

    // calculate task execution time
    uint timProc = Environment.GetMicroTickCount() - timStart;
    {
      if (pTinfo != null)
      {
        if (timProc < pTinfo->usMinDur)
            pTinfo->usMinDur = timProc;
        if (timProc > pTinfo->usMaxDur)
            pTinfo->usMaxDur = timProc;
        pTinfo->usCurDur = timProc;

        if (M2_1.m2_1.DisMsCalc == 0)
        {
            pTinfo->msMinDur = (ushort)(pTinfo->usMinDur / 1000);
            pTinfo->msMaxDur = (ushort)(pTinfo->usMaxDur / 1000);
            pTinfo->msCurDur = (ushort)(pTinfo->usCurDur / 1000);
        }
      }
    }
    
    // calculate remaining task idle time
    
    //Phase 2.9 !!
    if (Type == TaskType.DefaultTask)
    {
      // Sizes the idle time so the default task uses its share of the cycle. Example: timProc
      // 2000, fullCycFakt 100, usedFakt 300 gives 2000*(100-300)/300. Because the values are
      // unsigned, the subtraction wraps when usedFakt is larger. This line divides by zero if
      // usedFakt is 0.
      uint newDefaultCycle = (timProc * (Resource.fullCycFakt - Resource.usedFakt)) / (Resource.usedFakt);
      if (newDefaultCycle < Resource.MinFreeTick)
        newDefaultCycle = Resource.MinFreeTick;
      periodRemain =  (int)newDefaultCycle;
      Period = timProc+newDefaultCycle;
      Resource.DefaultCycle = this.Period;
      // After a halt, the period is set to 1 so the default task runs again on the next tick.
      if (haltRequested)
      {
        periodRemain = 1;
        Period = 1;
      }
    }

    // task fininshed
    Active = false;

    if (CBEndOfTask != null)
    {
        // The callback runs after Active is cleared, so the scheduler already treats the task as
        // idle while the callback is still running.
        CBEndOfTask();
    }
  }


  // ***********************************************************
  //      PUBLIC
  // ***********************************************************
  public void Start()
  {
    // Only threaded tasks have a thread to start; inline tasks are driven by Schedule.
    if (Thread != null)
        Thread.Start();
  }


  // ***********************************************************
  //      PUBLIC
  // ***********************************************************
  public void Abort()
  {
    if (Thread != null)
        Thread.Abort();
  }


  // ***********************************************************
  //      PUBLIC
  // ***********************************************************
  public void Halt()
  {
    // set watchdog in any case 
    watchdogRemain = (int)Watchdog;
    haltRequested = true;
  }


  // ***********************************************************
  //      PUBLIC
  // ***********************************************************
  public unsafe void SetWatchdog(UInt32 wdTimeMicroSeconds)
  {
    // Zero keeps the current watchdog, so a watchdog cannot be disabled through this method.
    if (wdTimeMicroSeconds != 0)
    {
      Watchdog = wdTimeMicroSeconds;
    }
    watchdogRemain = (int)Watchdog;
    if (pTinfo != null)
    {
      pTinfo->msWd = (ushort)(Watchdog/1000);
      pTinfo->usWd = Watchdog;
    }
  }

  // ***********************************************************
  //      PUBLIC
  // ***********************************************************
  public unsafe void SetTaskPeriod(UInt32 tPeriodMicroSeconds)
  {
    // Takes effect from the next Invoke; the countdown that is already running is left unchanged.
    Period = tPeriodMicroSeconds;

    if (pTinfo != null)
    {
      pTinfo->msPeriod = (ushort)(Period/1000);
      pTinfo->usPeriod = Period;
    }
  }

  // ***********************************************************
  //      PUBLIC
  // ***********************************************************
  public void SetEventTaskIdentifier(UInt16 eventTaskId)
  {
    EventId = eventTaskId;
  }
 
  [Export]
  public void SetEndOfTaskCB(ThreadStart callback)
  {
      CBEndOfTask = callback;
  }


  // ***********************************************************
  //      PRIVATE, Thread body function
  // ***********************************************************
  private void taskBody()
  {
    // Runs one Process call for each Set; AutoResetEvent collapses repeated Sets made while the
    // task is busy into a single run.
    while (true) // start main task thread loop
	{
      //wait for signal
      Are.WaitOne();

      Process();
	} // end of main task thread loop
  }

  /// <summary>
  /// Inserting the task according to its priority.
  /// </summary>
  /// <param name="task">task to be inserted in queue</param>
  // static insert
  private static void insertTask(Task task)
  {
    Task p=Anchor;		// the first task with the highest prio
    Task q=Anchor;

    while (p != null)
    {
      if (task.Prio > p.Prio)
      {
	      break;
      }

      q = p;
      p = p.Next;
    }
    
    // Now I must put the task in front of p
    task.Next = p;

    // p equals Anchor either when the list is empty or when the new task outranks the head of the
    // list.
    if (p == Anchor)
    {	
      	// in front of the first task
      	Anchor = task;
    }
    else
    {	// then q != 0
      	// between or at the end of the queue
      	q.Next = task;
    }
  }

  /// <summary>
  /// Print the complete task list
  /// </summary>
  public static void printTaskList()
  {
    Console.WriteLine("Task list:");
    Task cur = Anchor;
    while (cur != null)
    {
      Console.WriteLine(cur.Name);
      Console.WriteLine("Priority={0}", cur.Prio);
      cur = cur.Next;
    }
  }

  /// <summary>
  /// Copies run-time state from another Task instance into this one, keeping this instance's own
  /// configuration. The cast throws if o is not a Task.
  /// </summary>
  public override unsafe void Change(object o)
  {
    var task = (Task)o;
    periodRemain = task.periodRemain;
    watchdogRemain = task.watchdogRemain;
    CBEndOfTask = task.CBEndOfTask;
    startRequested = task.startRequested;
    if (pTinfo != null && task.pTinfo != null)
    {
      pTinfo->usMinDel = task.pTinfo->usMinDel;
      pTinfo->usMaxDel = task.pTinfo->usMaxDel;
      pTinfo->usMinDur = task.pTinfo->usMinDur;
      pTinfo->usMaxDur = task.pTinfo->usMaxDur;
    }
  }
  
  public unsafe void WatchdogElapsed()
  {
      IecString80 tmpStr = new IecString80();
      tmpStr.ctor();
      // The copy truncates the name to 80 characters. The length passed on counts the terminating
      // zero.
      IecStringEx.Copy(Name, ref tmpStr.s);
      ErrorLog.SetError(0x8000,
                        1,
                        PcosDomain.GetHandle(),
                        0x0101,
                        tmpStr.s.GetIecString(),
                        (ushort)(tmpStr.s.currentLength+1));
      //No time left any more, set to 0ms in order to stop at the entry point
      periodRemain = 0;
  }
  }
}
