/*
 * Increments a counter once per timer period, without end: each cycle passes the interval to an
 * on-delay timer, and when it fires the count rises and the timer input drops for a cycle so
 * timing restarts.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    [FUNCTION_BLOCK()]
    public class EndlessAdder
    {
        
        public UInt32 tInterval;
        
        public UInt16 wValue;
        
        [FUNCTION_BLOCK()]
        public TON TON_1 = new TON();
        
        public Int16 iValue;
        
        public __CSS __css;
        
        public void __Init()
        {
            this.tInterval = 500;
            this.wValue = 0;
            this.TON_1.__Init();
            this.iValue = 0;
        }
        
        public void __RInit()
        {
        }
        
        public void rctor()
        {
        }
        
        public void __Process()
        {
            TON_1.PT = tInterval;
            TON_1.__Process();
            if (TON_1.Q)
            {
                TON_1.IN = false;
                iValue = (Int16)(iValue + 1);
                wValue = (UInt16)iValue;
            }
            else
            {
                TON_1.IN = true;
            }
        }
    }
}
