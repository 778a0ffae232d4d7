// Stand-in for the runtime's RenbeTo memory classes: the system memory at M1 60000 and the shared
// memory at M3 61000 that ResGlobalVars binds its globals to.
using System.Iec61131Lib;
using Eclr.Pcos;

namespace RenbeTo
{
    [AT_M1(60000, 200)]
    public static unsafe class SystemMemory
    {
        public static void* GetMemPtr() { return MemoryAreas.GetMemPtr(typeof(SystemMemory)); }
    }

    [AT_M3(61000, 100)]
    public static unsafe class SharedMemory
    {
        public static void* GetMemPtr() { return MemoryAreas.GetMemPtr(typeof(SharedMemory)); }
    }
}
