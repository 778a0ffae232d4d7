using System.Reflection;
using Eclr.Pcos;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The runtime is one static whole: each test that loads it starts from an empty task list,
    /// a stopped resource and a clear error log.
    /// </summary>
    public static class Plc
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
        }

        /// <summary>Loads the resource as the start command does.</summary>
        public static void Load()
        {
            Reset();
            Example.Runtime.Load();
        }
    }
}
