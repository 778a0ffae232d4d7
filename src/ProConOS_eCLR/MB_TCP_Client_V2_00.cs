/*
 * Holds the state of a function block instance, with no logic of its own. Its fields include
 * public inputs and status outputs, a pointer to an external communication structure, two
 * send/receive structures, counters and indices, and nested instances of standard IEC 61131-3
 * timers and edge detectors, each keeping its own state between calls.
 */
using System;
using System.Iec61131Lib;
namespace ProConOS_eCLR
{
    [FUNCTION_BLOCK]
    public class MB_TCP_Client_V2_00
    {
        public bool xActivate;

        public bool xAcknowledge;

        public bool xAutoAck;

        public IecString80 strServer_IP;

        public Int16 iPort;

        public bool xUDP_Mode;

        public UInt32 tTimeout;

        public bool xActive;

        public bool xError;

        public UInt16 wDiagCode;

        public UInt16 wAddDiagCode;

        /// <summary>
        /// A raw pointer, so using it needs an unsafe context, and the structure it points to is
        /// not stored inside this instance.
        /// </summary>
        public unsafe MB2_COM_UDT_COMMUNICATION_V2* udtTCP_ComData;

        public IecString80 PartnerString;

        public bool EnableConnection;

        public MB2_COM_UDT_WINSOCK_V1 SendStruct;

        public MB2_COM_UDT_WINSOCK_V1 ReceiveStruct;

        public bool SendRequest;

        public Int16 Counter;

        public bool ReadActive;

        public bool WriteActive;

        /// <summary>
        /// The only field with an explicit start value: QueryIndex begins at 1, while every other
        /// numeric field starts at zero.
        /// </summary>
        public Int16 QueryIndex = 1;

        public Int16 Index1;

        public Int16 Index2;

        public Int16 ByteCount;

        public bool NewRequest;

        public Int16 Counter2;

        public UInt16 StoreWord;

        /// <summary>
        /// F_TRIG gives a one-call pulse when its input goes from true to false; R_TRIG gives one
        /// when it goes from false to true.
        /// </summary>
        [FUNCTION_BLOCK]
        public F_TRIG F_TRIG_EnableConnection;

        [FUNCTION_BLOCK]
        public TP TP_DelayReconnect;

        public UInt16 TransactionID;

        public bool PulseAutoQuit;

        public bool InternActive;

        public bool StartTimeout;

        [FUNCTION_BLOCK]
        public RenbeTo.IP_CONNECT IP_CONNECT_1;

        [FUNCTION_BLOCK]
        public RenbeTo.IP_URCV IP_URCV_1;

        [FUNCTION_BLOCK]
        public RenbeTo.IP_USEND IP_USEND_1;

        [FUNCTION_BLOCK]
        public R_TRIG R_TRIG_Activate;

        [FUNCTION_BLOCK]
        public R_TRIG R_TRIG_Quit;

        [FUNCTION_BLOCK]
        public TON TON_Timeout;

        /// <summary>
        /// Ten separate TON instances, so each keeps its own elapsed time and output.
        /// </summary>
        [FUNCTION_BLOCK]
        public TON TON_Ch1;

        [FUNCTION_BLOCK]
        public TON TON_Ch2;

        [FUNCTION_BLOCK]
        public TON TON_Ch3;

        [FUNCTION_BLOCK]
        public TON TON_Ch4;

        [FUNCTION_BLOCK]
        public TON TON_Ch5;

        [FUNCTION_BLOCK]
        public TON TON_Ch6;

        [FUNCTION_BLOCK]
        public TON TON_Ch7;

        [FUNCTION_BLOCK]
        public TON TON_Ch8;

        [FUNCTION_BLOCK]
        public TON TON_Ch9;

        [FUNCTION_BLOCK]
        public TON TON_Ch10;

        [FUNCTION_BLOCK]
        public TON TON_SendRequestTimeout;

        /// <summary>
        /// TP gives a fixed-length output pulse, whatever the input does while the pulse runs.
        /// </summary>
        [FUNCTION_BLOCK]
        public TP TP_SendBlocking;

        public bool xIP_ConnenctDelayed;

        public Int16 _T_Read_00;

        public Int16 _T_Write_00;
        public __CSS __css;
    }
}
