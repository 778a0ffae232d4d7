using System;
using System.Iec61131Lib;

namespace ProConOS_eCLR {
    /// <summary>
    /// Function block whose public fields form its interface; it holds no method body, so any
    /// behaviour depends on the runtime that processes it.
    /// </summary>
    [FUNCTION_BLOCK]
    public class MB_TCP_FC1_V2_00 {
        /// <summary>
        /// Interface to the Modbus Client: Job Request
        /// </summary>
        public bool xActivate;
        /// <summary>
        /// Interface to the Modbus Client: Job Confirmation
        /// </summary>
        public bool xAcknowledge;

        /// <summary>
        /// Identifier passed with the request; its meaning is not defined by this block.
        /// </summary>
        public Int16 iMT_ID;
        /// <summary>------
        ///   Minimum Update-Time: 50 ms (10ms)
        ///   Maximum Update Time: 100 ms(10ms)  
        /// </summary>
        public UInt32 tUpdateTime;

        /// <summary>
        /// Unit Identifier on Modbus/TCP
        /// normally, the Unit Identifier does not contain any information, because a dedicated TCP-Connection is used to address the ModbusTCP-Device  
        /// chanded to "1"  
        /// </summary>
        public UInt16 uiUnitIdentifier = 1;
        /// <summary>
        /// Starting Register to read
        /// </summary>
        public UInt16 wStartRegister;
        /// <summary>
        /// Number of register to read
        /// </summary>
        public UInt16 uiQuantityOfCoils;
        /// <summary>
        /// Function is running
        /// </summary>
        public bool xActive;
        /// <summary>
        /// New data received in: arrRead[ ]
        /// </summary>
        public bool xNDR;
        /// <summary>
        /// Number of read bytes
        /// </summary>
        public UInt16 uiByteCount;
        /// <summary>
        /// Register read by our modbus Client
        /// </summary>
        public MB2_TCP_ARR_B_1_250 arrCoilStatus;
        /// <summary>
        /// Error occured
        /// </summary>
        public bool xError;
        /// <summary>
        /// Function Block Error Code
        /// <para> 0   = No Error</para>
        /// <para> 16# = PCD Error Code</para>
        /// <para> 32# = Modbus Exception Code</para>
        /// <para> 48# = Modbus Function Code</para>
        /// <para> 64# = Own Error Codes</para>
        /// </summary>
        public UInt16 wDiagCode; // @DiagCode@ M = Wert; H = WertH (n常n),  
        /// <summary>
        /// Function Block additionally Error Code
        /// <para>16# = PCD additional Error Code</para> 
        /// <para>64# = Own additional Error Codes</para> 
        /// </summary>
        public UInt16 wAddDiagCode; // @DiagCode@ AM = Wert; AH = WertH (n常n)
        #region Local Variables

        /// <summary>
        /// Pointer to shared communication data; the block does not allocate it, so it must point
        /// to valid memory before the block uses it.
        /// </summary>
        public unsafe MB2_COM_UDT_COMMUNICATION_V2* udtTCP_ComData;
        public bool ConnectionToModbusClient;
         /// <summary>
         /// Rising-edge trigger instance; it fires once per false-to-true change, so it must
         /// persist between cycles rather than be recreated.
         /// </summary>
         [FUNCTION_BLOCK]public R_TRIG R_TRIG_Quit = new R_TRIG();
        public Int16 i;
        /// <summary>
        /// Set apart from the outputs so one-time setup can be distinguished from normal cycles.
        /// </summary>
        public bool Init;
        #endregion
    }
}
