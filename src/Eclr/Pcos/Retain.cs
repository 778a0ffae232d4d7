/*
 * Static class marked Native with retain entry points. RGetObject and RGetArray ignore their
 * arguments and return new char arrays of 128 and 1024 elements. RGetValue and Alloc return null.
 */
using System;
using Eclr;

namespace Eclr.Pcos
{
    [Native]
    public static class Retain
    {
        public static object RGetObject(UIntPtr dataType)
        {
            //dummy implementation
            return new char[128];
        }

        public static object RGetArray(UIntPtr dataType, IntPtr numOfElements)
        {
            //dummy implementation
            return new char[1024];
        }

        public static unsafe void* RGetValue(UIntPtr dataType)
        {
            return null;
        }

        public static unsafe void* Alloc(Int32 size, Int32 align)
        {
            return null;
        }
    }
}
