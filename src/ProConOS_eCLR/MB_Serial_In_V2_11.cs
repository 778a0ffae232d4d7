/*
 * Holds a function block's state as public fields: flags, lengths, two unsafe pointers and a
 * nested R_TRIG, which __Init initializes, while __RInit and rctor are empty.
 */
using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR
{
//****** MB_Serial_In_V2_11
    [FUNCTION_BLOCK]
    public class MB_Serial_In_V2_11
    {
        public bool xAutoReset;
        public bool xSend;
        public UInt16 uiSendLength;
        public bool xReceive;
        public UInt16 uiRcvLength;
        unsafe public byte* bSendData;

        public unsafe MB2_AXL_RSUNI2_UDT_IF* udtSerialIF;

        [FUNCTION_BLOCK]
        public R_TRIG R_TRIG_xSendTest;
        public Int16 iErr1;
        public UInt16 wErr1;



//****** function block initialization
        public void __Init()
        {
            // Only the nested R_TRIG is initialized here, so the other fields keep their C#
            // default values.
            this.R_TRIG_xSendTest.__Init();
        }

        public void __RInit()
        {
        }


        public void rctor() {
        }
    }
}
