/*
 * Loads the resource, switches the Modbus master on and runs the scheduler for the number of
 * seconds in the first argument, or 5 without one. It then prints the tick counter, the RUN flag,
 * the task's durations, the fields of the master and slave instances and slices of their word
 * arrays. Print lists public fields by reflection, and PrintWords reads words through a pinned
 * pointer.
 */
using System;
using System.Globalization;
using System.Reflection;
using ProConOS_eCLR;

namespace Example
{
    public static class Program
    {
        public static unsafe int Main(string[] args)
        {
            // Parsing with the invariant culture makes "2.5" mean two and a half seconds in every
            // locale.
            double seconds = args.Length > 0 ? double.Parse(args[0], CultureInfo.InvariantCulture) : 5;
            Runtime.Load();
            // The operator switches the master on, as from an online view.
            __STD_RES.STD_TSK.MB_Master.xActivate_Master_Manual = true;
            Runtime.Run(TimeSpan.FromSeconds(seconds));

            Console.WriteLine("PLC_SYS_TICK_CNT = {0}", *ResGlobalVars.PLC_SYS_TICK_CNT);
            Console.WriteLine("PLCMODE_RUN = {0}", *ResGlobalVars.PLCMODE_RUN);
            Console.WriteLine("PLC_TASK_1.CurDuration_us = {0}", ResGlobalVars.PLC_TASK_1->CurDuration_us);
            Console.WriteLine("PLC_TASK_1.MaxDuration_us = {0}", ResGlobalVars.PLC_TASK_1->MaxDuration_us);
            __STD_TSK task = __STD_RES.STD_TSK;
            Print("STD_TSK.MB_Master", task.MB_Master);
            Print("STD_TSK.MB_Slave", task.MB_Slave);
            Print("STD_TSK.MB_Slave.WordCount_1", task.MB_Slave.WordCount_1);
            // Pinning Anchor fixes the array's first element, so p[0] is the element at
            // arrModbus2_W_1_125.LB.
            fixed (ushort* p = &task.MB_Master.arrReadData_FC3.Anchor)
                PrintWords("STD_TSK.MB_Master.arrReadData_FC3", p, arrModbus2_W_1_125.LB, 1, task.MB_Master.iDataCount_FC3);
            fixed (ushort* p = &task.MB_Slave.udtHoldingReg_Slave.Anchor)
                PrintWords("STD_TSK.MB_Slave.udtHoldingReg_Slave", p, arrModbus2_w_0_1999.LB, 10, 20);
            return 0;
        }

        /// <summary>Prints the elements from..to of an array of words with lower bound lb.</summary>
        private static unsafe void PrintWords(string path, ushort* p, int lb, int from, int to)
        {
            // Index i reads p[i - lb]: with lb 1 and from 1, the first word read is p[0]. Nothing
            // prints when to is below from.
            for (int i = from; i <= to; i++)
                Console.WriteLine("{0}[{1}] = {2}", path, i, p[i - lb]);
        }

        /// <summary>Prints the elementary variables and strings of an instance, one per line.</summary>
        private static void Print(string path, object instance)
        {
            foreach (FieldInfo f in instance.GetType().GetFields())
            {
                // Fields whose names begin with "__" are left out.
                if (f.Name.StartsWith("__")) continue;
                object v = f.GetValue(instance);
                // Fields holding other instances or arrays are skipped.
                if (v is System.Iec61131Lib.IecString80 s)
                    Console.WriteLine("{0}.{1} = '{2}'", path, f.Name, Text(s));
                else if (f.FieldType.IsPrimitive)
                    Console.WriteLine("{0}.{1} = {2}", path, f.Name, v);
            }
        }

        /// <summary>
        /// Takes currentLength bytes from the characters that follow the string's length fields.
        /// </summary>
        private static unsafe string Text(System.Iec61131Lib.IecString80 s)
        {
            return new string((sbyte*)s.s.GetIecString(), 0, s.s.currentLength);
        }
    }
}
