using System.Threading;
using Eclr.Pcos;

namespace Eclr.Pcos
{
    /// <summary>
    /// This class encapsulates the service task. Announced service ControlModules will be executed
    /// in sequential order and only once each task cycle
    /// </summary>
    public class ServiceThread
    {
        /// <summary>pointer to first Service ControlModule</summary>
        private static ServiceFB top;
        ///<summary> Managed ServiceThread task object</summary>
        private static Task task = null;
        
        /// <summary>
        /// creates the Service task with low priority
        /// --> invoked by PcosDomain.
        /// </summary>
        public static unsafe void Initialize()
        {
            //only first time
            if (task == null)
            {
                // Priority 1 sits below the threshold of 2 in Schedule, so this task does not
                // count toward CPU load.
                ThreadStart delegateExec = new ThreadStart(Exec);
                task = Resource.CreateTask("ServiceThread", TaskType.ServiceTask, 1, delegateExec, null);
            }
        }

        /// <summary>
        /// add Service ControlModule in ServiceTask list 
        /// </summary>
        /// <param name="service">the module to be added to the list</param>
        public static void  AnnounceService(ServiceFB service)
        {
            // When the resource is not running, the service runs immediately on the caller's
            // thread and is never queued.
            if (Resource.state != ResourceState.Running)
            {
                // exeute demanded service but without task invokation
                if(service != null)
                {
                    service.__cb();
                }
                return;
            }
            // Task is already invoked, add service module in system list at last position
            lock (task) //lock for thread safe access
            {
                {
                    // The list is singly linked and appended at its tail. A service that is
                    // already in the list is not added again, which prevents cycles.
                    if (top == null)
                    {
                        // empty list
                        top = service;
                    }
                    else
                    {
                        // Check if 'service' is already linked (=> nothing to do); the head
                        // is checked here, the others in the loop and below.
                        bool found = (top == service);
                        ServiceFB cur = top;
                        while (cur.next != null)
                        {
                            if (cur.next == service)
                            {
                                found = true;
                                break;
                            }
                            cur = cur.next;
                        }
                        // Checking cur covers the last element of the list.
                        if (!found && cur != service)
                        {
                            // insert new service event
                            cur.next = service;
                        }
                    }
                }
            }
            if (task != null)
            {
                // Zeroing periodRemain makes the service task due on the next scheduler tick.
                task.periodRemain = 0; // start service task immediately
            }
        }

        /// <summary>
        /// Execute the servive modules
        /// </summary>
        private static void Exec()
        {
         // Only for this service cycle added Service modules are considered.
            if (top != null)
            {
                // Counts the list first, so services appended while this run is in progress wait
                // for the next cycle.
                ServiceFB cur = top.next;
                int numOfTests = 1; //first module of the list is not included
                while (cur != null)
                {
                    numOfTests++;
                    cur = cur.next;
                }

                while ((top != null) && (numOfTests > 0))
                {
                    // The callback runs outside the lock, so it may announce further services
                    // without deadlocking.
                    top.__cb();
                   ServiceFB p;

                   lock (task) //lock for thread safe access
                   {
                        p = top;
                        top = top.next;
                        p.next = null;
                   }
                   numOfTests--;
                }// end while

            }//end if
        }
    }
}
