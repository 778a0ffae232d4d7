/*
 * Holds the state of a PLC program built around a Modbus TCP client and five request blocks, one
 * for each of the standard Modbus function codes 1, 3, 4, 6 and 15, together with a TON timer and
 * an EndlessAdder instance. Each request block has its own group of public fields: acknowledge,
 * active, done or new-data, error and diagnostic codes, plus a start address and a data buffer.
 * __Init resets every nested block and then sets the start addresses and the activation flags.
 * __RInit and rctor pass the call on to the nested blocks but leave out the TON timer.
 */
using System.Iec61131Lib;
namespace ProConOS_eCLR
{
    [PROGRAM]
    public class ModbusTcpProgram {
        [FUNCTION_BLOCK] public TON TON_Startup_1;
        [FUNCTION_BLOCK] public MB_TCP_Client_V2_00 MB_TCP_Client_1;
        [FUNCTION_BLOCK] public MB_TCP_FC15_V2_00 MB_TCP_FC15_1;
        [FUNCTION_BLOCK] public MB_TCP_FC4_V2_00 MB_TCP_FC4_1;
        [FUNCTION_BLOCK] public MB_TCP_FC1_V2_00 MB_TCP_FC1_1;
        [FUNCTION_BLOCK] public MB_TCP_FC3_V2_00 MB_TCP_FC3_1;
        [FUNCTION_BLOCK] public MB_TCP_FC6_V2_00 MB_TCP_FC6_1;
        public bool xActivate_Client_App;
        public bool xModbus_Client_Ack;
        public bool xModbus_Client_AutoAck;
        public bool xModbus_Client_Active;
        public bool xModbus_Client_Error;
        public ushort wModbus_Client_DiagCode;
        public ushort wModbus_Client_AddDiagCode;
        public MB2_COM_UDT_COMMUNICATION_V2 udtModbus_Client_ComStruct;
        public bool xWriteMultiCoils_Ack;
        /// <summary>
        /// Coil data for both function code 15 writes and function code 1 reads uses
        /// MB2_TCP_ARR_B_1_250, while both register reads use MB2_TCP_ARR_W_1_125.
        /// </summary>
        public MB2_TCP_ARR_B_1_250 arrWriteMultiCoils_OutputsVal;
        public bool xWriteMultiCoils_Active;
        public bool xWriteMultiCoils_Done;
        public ushort wWriteMultiCoils_DiagCode;
        public ushort wWriteMultiCoils_AddDiagCode;
        public bool xWriteMultiCoils_Error;
        public bool xReadCoils_Ack;
        public bool xReadCoils_Active;
        public bool xReadCoils_NDR;
        public ushort uiReadCoils_ByteCount;
        public MB2_TCP_ARR_B_1_250 arrReadCoils_CoilStatus;
        public bool xReadCoils_Error;
        public ushort wReadCoils_DiagCode;
        public ushort wReadCoils_AddDiagCode;
        public bool xReadHoldingReg_Ack;
        public bool xReadHoldingReg_Active;
        public bool xReadHoldingReg_NDR;
        public ushort uiReadHoldingReg_ByteCount;
        public MB2_TCP_ARR_W_1_125 arrReadHolding_RegValue;
        public bool xReadHoldingReg_Error;
        public ushort wReadHoldingAddReg_Error;
        public bool xWriteSingleReg_Ack;
        public bool xWriteSingleReg_Active;
        public bool xWriteSingleReg_Done;
        public bool xWriteSingleReg_Error;
        public ushort wWriteSingleReg_DiagCode;
        public ushort wWriteSingleReg_AddDiagCode;
        public ushort wReadHoldingReg_DiagCode;
        public bool xUserAppStop;
        public bool xReadInputReg_Ack;
        public bool xReadInputReg_Active;
        public bool xReadInpuReg_NDR;
        public ushort xReadInputReg_ByteCount;
        public MB2_TCP_ARR_W_1_125 arrReadInputReg_RegValue;
        public bool xReadInputReg_Error;
        public ushort wReadInputReg_DiagCode;
        public ushort wReadInputReg_AddDiagCode;
        [FUNCTION_BLOCK] public EndlessAdder EndlessAdder_1;
        /// <summary>
        /// Start addresses for the requests; __Init sets them to 32 for coils, 12 for holding
        /// registers, 10 for input registers and 14 for the single register write.
        /// </summary>
        public ushort wReadCoils_StartReg;
        public ushort wReadHolding_StartReg;
        public ushort wReadInputReg_StartReg;
        public ushort wWriteSingleReg_StartReg;
        /// <summary>
        /// Per-block activation flags, each set to false by __Init.
        /// </summary>
        public bool xActivate_FC15;
        public bool xActivate_FC3;
        public bool xActivate_FC6;
        public bool xActivate_FC4;
        public bool xActivate_FC1;
        public ushort wWriteMultiCoils_StartReg;
        /// <summary>
        /// Single values whose names match the start addresses 10, 12 and 14 that __Init assigns.
        /// </summary>
        public short iValue_InputReg10;
        public short iValue_HoldingReg12;
        public ushort wValue_SingleReg14;
        public System.Iec61131Lib.__CSS __css;
        public bool __temp_1;
        public bool __temp_2;
        public bool __temp_3;
        public bool __temp_4;
        /// <summary>
        /// Calls __Init on every nested block, TON_Startup_1 included, before it assigns its own
        /// fields. Any field it does not name, such as the status outputs and the __temp flags,
        /// keeps the value it already held.
        /// </summary>
        public void __Init() {
            this.TON_Startup_1.__Init();
            this.MB_TCP_Client_1.__Init();
            this.MB_TCP_FC15_1.__Init();
            this.MB_TCP_FC4_1.__Init();
            this.MB_TCP_FC1_1.__Init();
            this.MB_TCP_FC3_1.__Init();
            this.MB_TCP_FC6_1.__Init();
            this.xModbus_Client_AutoAck = false;
            this.xUserAppStop = false;
            this.xReadInputReg_Ack = false;
            this.EndlessAdder_1.__Init();
            this.wReadCoils_StartReg = 32;
            this.wReadHolding_StartReg = 12;
            this.wReadInputReg_StartReg = 10;
            this.wWriteSingleReg_StartReg = 14;
            this.xActivate_FC15 = false;
            this.xActivate_FC3 = false;
            this.xActivate_FC6 = false;
            this.xActivate_FC4 = false;
            this.xActivate_FC1 = false;
            // The coil write starts at address 0, unlike the other requests, whose start addresses
            // are all non-zero.
            this.wWriteMultiCoils_StartReg = 0;
        }
        /// <summary>
        /// Passes the call to the client, the five request blocks and EndlessAdder_1 in declaration
        /// order. TON_Startup_1 gets no call, and no field of this class is changed.
        /// </summary>
        public void __RInit() {
            this.MB_TCP_Client_1.__RInit();
            this.MB_TCP_FC15_1.__RInit();
            this.MB_TCP_FC4_1.__RInit();
            this.MB_TCP_FC1_1.__RInit();
            this.MB_TCP_FC3_1.__RInit();
            this.MB_TCP_FC6_1.__RInit();
            this.EndlessAdder_1.__RInit();
        }
        /// <summary>
        /// Calls the same nested blocks in the same order as __RInit, again without TON_Startup_1.
        /// </summary>
        public void rctor() {
            this.MB_TCP_Client_1.rctor();
            this.MB_TCP_FC15_1.rctor();
            this.MB_TCP_FC4_1.rctor();
            this.MB_TCP_FC1_1.rctor();
            this.MB_TCP_FC3_1.rctor();
            this.MB_TCP_FC6_1.rctor();
            this.EndlessAdder_1.rctor();
        }
    }
}
