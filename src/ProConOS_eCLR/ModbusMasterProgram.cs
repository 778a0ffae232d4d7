/*
 * A Modbus RTU master runs over a serial module, one cycle per call of __Process: __Init sets
 * start values, then each cycle copies this program's inputs into six function-block instances,
 * runs them in a fixed order and copies their outputs back into flat status fields. The blocks
 * share state only through pointers to three fields of this program. The receive block, master and
 * send block share udtSerialIF_Master. The master, FC3, FC6 and diagnosis blocks share
 * udtMbData_Master. Only FC3 gets arrReadData_FC3. __RInit and rctor only forward to the blocks.
 */
namespace ProConOS_eCLR {
    using System.Iec61131Lib;
    
    
    /// <summary>
    /// The block instances are fields, so each keeps its own state from one cycle to the next;
    /// every input is set again before each call.
    /// </summary>
    [PROGRAM()]
    public class ModbusMasterProgram {
        
        [FUNCTION_BLOCK()]
        public MB_RTU_Master_V2_04 MB_RTU_Master_1 = new MB_RTU_Master_V2_04();

        [FUNCTION_BLOCK()]
        public MB_AXL_RS_UNI_REC_V1_00 MB_AXL_RS_UNI_REC_1 = new MB_AXL_RS_UNI_REC_V1_00();

        [FUNCTION_BLOCK()]
        public MB_RTU_FC3_V2_00 MB_RTU_FC3_1 = new MB_RTU_FC3_V2_00();

        [FUNCTION_BLOCK()]
        public MB_RTU_FC6_V2_00 MB_RTU_FC6_1 = new MB_RTU_FC6_V2_00();

        [FUNCTION_BLOCK()]
        public MB_AXL_RS_UNI_SND_V1_00 MB_AXL_RS_UNI_SND_1 = new MB_AXL_RS_UNI_SND_V1_00();

        [FUNCTION_BLOCK()]
        public MB_RTU_DiagInfo_EN_V2_00 MB_RTU_DiagInfo_EN_1 = new MB_RTU_DiagInfo_EN_V2_00();
        
        /// <summary>
        /// This is the single switch for the master, FC3 and FC6, copied into their activate inputs
        /// at the start of each cycle. __Init sets it false and nothing in this program sets it
        /// true.
        /// </summary>
        public bool xActivate_Master_Manual;
        
        /// <summary>
        /// Passed to the master's xAuto_CRC input each cycle; false after __Init.
        /// </summary>
        public bool xAuto_CRC_Master;
        
        public uint tPollInterval_FC3;
        
        public ushort uiSlaveAddr_FC3;
        
        public ushort uiStartAddr_FC3;
        
        public short iDataCount_FC3;
        
        public uint tPollInterval_FC6;
        
        public ushort uiSlaveAddr_FC6;
        
        public ushort uiStartAddr_FC6;
        
        public ushort wValue_FC6;
        
        /// <summary>
        /// Shared by the receive block, the master and the send block through one pointer.
        /// </summary>
        public MB2_AXL_RSUNI2_UDT_IF udtSerialIF_Master;
        
        /// <summary>
        /// Shared by the master, FC3, FC6 and the diagnosis block through one pointer.
        /// </summary>
        public udtModbus2_Data udtMbData_Master;
        
        /// <summary>
        /// Handed only to FC3, as its arrReadData pointer.
        /// </summary>
        public arrModbus2_W_1_125 arrReadData_FC3;
        
        public bool xActive_RSUNI_REC;
        
        public bool xBusy_RSUNI_REC;
        
        public bool xError_RSUNI_REC;
        
        public ushort wDiagCode_RSUNI_REC;
        
        public ushort wAddDiagCode_RSUNI_REC;
        
        /// <summary>
        /// Overwritten from xActivate_Master_Manual at the start of every cycle, so a value written
        /// here directly lasts only until the next cycle.
        /// </summary>
        public bool xActivate_Master;
        
        /// <summary>
        /// Nothing in this program sets this, so it stays at the bool default of false unless
        /// written from outside; it is passed to the master each cycle.
        /// </summary>
        public bool xReset_Master;
        
        public uint tTimeout_Master;
        
        public bool xActive_Master;
        
        public bool xBusy_Master;
        
        public ushort uiReqCount_Master;
        
        public ushort uiRespCount_Master;
        
        public bool xError_Master;
        
        public ushort wDiagCode_Master;
        
        public ushort wAddDiagCode_Master;
        
        /// <summary>
        /// Like xActivate_Master, this is overwritten every cycle and only mirrors the manual
        /// switch.
        /// </summary>
        public bool xActivate_FC3;
        
        /// <summary>
        /// Not set anywhere in this program; its value is passed to FC3 each cycle as is.
        /// </summary>
        public bool xSendRequest_FC3;
        
        public bool xEnablePoll_FC3;
        
        public bool xActive_FC3;
        
        public bool xBusy_FC3;
        
        public bool xDone_FC3;
        
        public bool xError_FC3;
        
        public ushort wDiagCode_FC3;
        
        public ushort wAddDiagCode_FC3;
        
        public bool xActivate_FC6;
        
        public bool xSendRequest_FC6;
        
        public bool xEnablePoll_FC6;
        
        public bool xActive_FC6;
        
        public bool xBusy_FC6;
        
        public bool xDone_FC6;
        
        public bool xError_FC6;
        
        public ushort wDiagCode_FC6;
        
        public ushort wAddDiagCode_FC6;
        
        public bool xBusy_RSUNI_SND;
        
        public bool xError_RSUNI_SND;
        
        public ushort wDiagCode_RSUNI_SND;
        
        public ushort wAddDiagCode_RSUNI_SND;
        
        public bool xActive_RSUNI_SND;
        
        /// <summary>
        /// Holds a copy of the diagnosis block's text, taken after that block runs each cycle.
        /// </summary>
        public IecString80 strDiagInfo_Master;
        
        public __CSS __css;
        
        /// <summary>
        /// The blocks are set up first, then this program's own values. Fields not named here keep
        /// their type defaults, which means false, zero or empty.
        /// </summary>
        public void __Init() {
            this.MB_RTU_Master_1.__Init();
            this.MB_AXL_RS_UNI_REC_1.__Init();
            this.MB_RTU_FC3_1.__Init();
            this.MB_RTU_FC6_1.__Init();
            this.MB_AXL_RS_UNI_SND_1.__Init();
            this.MB_RTU_DiagInfo_EN_1.__Init();
            this.strDiagInfo_Master.ctor();
            this.xActivate_Master_Manual = false;
            this.xAuto_CRC_Master = false;
            // Both poll intervals are passed unchanged to the blocks' tPollInterval inputs, which
            // read them in their own units.
            this.tPollInterval_FC3 = 1000;
            this.uiSlaveAddr_FC3 = 2;
            this.uiStartAddr_FC3 = 10;
            this.iDataCount_FC3 = 11;
            this.tPollInterval_FC6 = 1000;
            this.uiSlaveAddr_FC6 = 2;
            // FC6 writes to register 20 on the same slave 2, the last register of the FC3 read
            // range of registers 10 to 20.
            this.uiStartAddr_FC6 = 20;
            // This fixed value is passed to FC6's wValue input each cycle. Change it here or at
            // run time to write something else.
            this.wValue_FC6 = 4660;
            // Passed to the master's tTimeout input each cycle.
            this.tTimeout_Master = 3000;
            // Polling is enabled for both requests from the start. Whether they run still depends
            // on the activate value that comes from xActivate_Master_Manual.
            this.xEnablePoll_FC3 = true;
            this.xEnablePoll_FC6 = true;
        }
        
        /// <summary>
        /// Forwards to each block in the same order as __Init and leaves this program's own fields
        /// untouched.
        /// </summary>
        public void __RInit() {
            this.MB_RTU_Master_1.__RInit();
            this.MB_AXL_RS_UNI_REC_1.__RInit();
            this.MB_RTU_FC3_1.__RInit();
            this.MB_RTU_FC6_1.__RInit();
            this.MB_AXL_RS_UNI_SND_1.__RInit();
            this.MB_RTU_DiagInfo_EN_1.__RInit();
        }
        
        /// <summary>
        /// Forwards rctor to each block in the same order as __Init.
        /// </summary>
        public void rctor() {
            this.MB_RTU_Master_1.rctor();
            this.MB_AXL_RS_UNI_REC_1.rctor();
            this.MB_RTU_FC3_1.rctor();
            this.MB_RTU_FC6_1.rctor();
            this.MB_AXL_RS_UNI_SND_1.rctor();
            this.MB_RTU_DiagInfo_EN_1.rctor();
        }
        
        /// <summary>
        /// One cycle: the receive block takes what the module received, the master checks an
        /// answer or sends the next request, FC3 and FC6 place their requests and take their
        /// answers, the diagnosis block writes the text, the send block hands on what is to be
        /// sent. The master and its requests follow xActivate_Master_Manual, the serial blocks
        /// always run. The serial interface, the Modbus data and the read data are fields of this
        /// program, so their addresses are fixed while the blocks run.
        /// </summary>
        public unsafe void __Process() {
            // The activation chain runs before any block is called, so all three blocks see the
            // same switch value within one cycle.
            this.xActivate_Master = this.xActivate_Master_Manual;
            this.xActivate_FC3 = this.xActivate_Master;
            this.xActivate_FC6 = this.xActivate_Master;
            // Pointers taken inside these fixed blocks are handed to the blocks again on every
            // cycle, not stored once at init.
            fixed (MB2_AXL_RSUNI2_UDT_IF* pSerialIF = &this.udtSerialIF_Master)
            fixed (udtModbus2_Data* pMbData = &this.udtMbData_Master)
            fixed (arrModbus2_W_1_125* pReadData = &this.arrReadData_FC3) {
                // The receive block is activated unconditionally. It gets the same RS_UNI_1_IN and
                // RS_UNI_1_OUT globals and the same interface pointer as the send block.
                this.MB_AXL_RS_UNI_REC_1.xActivate = true;
                this.MB_AXL_RS_UNI_REC_1.udtSerialIF = pSerialIF;
                this.MB_AXL_RS_UNI_REC_1.arrInputData = ResGlobalVars.RS_UNI_1_IN;
                this.MB_AXL_RS_UNI_REC_1.arrOutputData = ResGlobalVars.RS_UNI_1_OUT;
                this.MB_AXL_RS_UNI_REC_1.__Process();
                this.xActive_RSUNI_REC = this.MB_AXL_RS_UNI_REC_1.xActive;
                this.xBusy_RSUNI_REC = this.MB_AXL_RS_UNI_REC_1.xBusy;
                this.xError_RSUNI_REC = this.MB_AXL_RS_UNI_REC_1.xError;
                this.wDiagCode_RSUNI_REC = this.MB_AXL_RS_UNI_REC_1.wDiagcode;
                this.wAddDiagCode_RSUNI_REC = this.MB_AXL_RS_UNI_REC_1.wAddDiagCode;

                // The master runs after the receive block. Its inputs come from the fields set
                // above and from the program's timeout and CRC settings.
                this.MB_RTU_Master_1.xActivate = this.xActivate_Master;
                this.MB_RTU_Master_1.xReset = this.xReset_Master;
                this.MB_RTU_Master_1.xAuto_CRC = this.xAuto_CRC_Master;
                this.MB_RTU_Master_1.tTimeout = this.tTimeout_Master;
                this.MB_RTU_Master_1.udtSerialIF = pSerialIF;
                this.MB_RTU_Master_1.udtMbData = pMbData;
                this.MB_RTU_Master_1.__Process();
                // These status copies reflect only the master's call in this cycle.
                this.xActive_Master = this.MB_RTU_Master_1.xActive;
                this.xBusy_Master = this.MB_RTU_Master_1.xBusy;
                this.uiReqCount_Master = this.MB_RTU_Master_1.uiRequestsCounter;
                this.uiRespCount_Master = this.MB_RTU_Master_1.uiResponsesCounter;
                this.xError_Master = this.MB_RTU_Master_1.xError;
                this.wDiagCode_Master = this.MB_RTU_Master_1.wDiagCode;
                this.wAddDiagCode_Master = this.MB_RTU_Master_1.wAddDiagCode;

                // FC3 and FC6 both take the shared Modbus data pointer that the master also uses.
                // In each cycle FC3 is called before FC6.
                this.MB_RTU_FC3_1.xActivate = this.xActivate_FC3;
                this.MB_RTU_FC3_1.xSendRequest = this.xSendRequest_FC3;
                this.MB_RTU_FC3_1.xEnablePoll = this.xEnablePoll_FC3;
                this.MB_RTU_FC3_1.tPollInterval = this.tPollInterval_FC3;
                this.MB_RTU_FC3_1.uiSlaveAddress = this.uiSlaveAddr_FC3;
                this.MB_RTU_FC3_1.uiStartAddress = this.uiStartAddr_FC3;
                this.MB_RTU_FC3_1.iDataCount = this.iDataCount_FC3;
                // Only FC3 gets a data array; FC6 below sends the single value in wValue instead.
                this.MB_RTU_FC3_1.arrReadData = pReadData;
                this.MB_RTU_FC3_1.udtMbData = pMbData;
                this.MB_RTU_FC3_1.__Process();
                this.xActive_FC3 = this.MB_RTU_FC3_1.xActive;
                this.xBusy_FC3 = this.MB_RTU_FC3_1.xBusy;
                this.xDone_FC3 = this.MB_RTU_FC3_1.xDone;
                this.xError_FC3 = this.MB_RTU_FC3_1.xError;
                this.wDiagCode_FC3 = this.MB_RTU_FC3_1.wDiagCode;
                this.wAddDiagCode_FC3 = this.MB_RTU_FC3_1.wAddDiagCode;

                this.MB_RTU_FC6_1.xActivate = this.xActivate_FC6;
                this.MB_RTU_FC6_1.xSendRequest = this.xSendRequest_FC6;
                this.MB_RTU_FC6_1.xEnablePoll = this.xEnablePoll_FC6;
                this.MB_RTU_FC6_1.tPollInterval = this.tPollInterval_FC6;
                this.MB_RTU_FC6_1.uiSlaveAddress = this.uiSlaveAddr_FC6;
                this.MB_RTU_FC6_1.uiStartAddress = this.uiStartAddr_FC6;
                this.MB_RTU_FC6_1.wValue = this.wValue_FC6;
                this.MB_RTU_FC6_1.udtMbData = pMbData;
                this.MB_RTU_FC6_1.__Process();
                this.xActive_FC6 = this.MB_RTU_FC6_1.xActive;
                this.xBusy_FC6 = this.MB_RTU_FC6_1.xBusy;
                this.xDone_FC6 = this.MB_RTU_FC6_1.xDone;
                this.xError_FC6 = this.MB_RTU_FC6_1.xError;
                this.wDiagCode_FC6 = this.MB_RTU_FC6_1.wDiagCode;
                this.wAddDiagCode_FC6 = this.MB_RTU_FC6_1.wAddDiagCode;

                // The diagnosis block takes only the shared Modbus data and has no activate input
                // set here, so it runs on every cycle.
                this.MB_RTU_DiagInfo_EN_1.udtMbData = pMbData;
                this.MB_RTU_DiagInfo_EN_1.__Process();
                // This places the block's text in strDiagInfo_Master, so the program's field
                // changes on every cycle.
                IecStringEx.Copy(ref this.MB_RTU_DiagInfo_EN_1.strDiagInfo.s, ref this.strDiagInfo_Master.s);

                // The send block is called last, with the same fixed activation and the same
                // serial inputs as the receive block.
                this.MB_AXL_RS_UNI_SND_1.xActivate = true;
                this.MB_AXL_RS_UNI_SND_1.udtSerialIF = pSerialIF;
                this.MB_AXL_RS_UNI_SND_1.arrInputData = ResGlobalVars.RS_UNI_1_IN;
                this.MB_AXL_RS_UNI_SND_1.arrOutputData = ResGlobalVars.RS_UNI_1_OUT;
                this.MB_AXL_RS_UNI_SND_1.__Process();
                this.xActive_RSUNI_SND = this.MB_AXL_RS_UNI_SND_1.xActive;
                this.xBusy_RSUNI_SND = this.MB_AXL_RS_UNI_SND_1.xBusy;
                this.xError_RSUNI_SND = this.MB_AXL_RS_UNI_SND_1.xError;
                this.wDiagCode_RSUNI_SND = this.MB_AXL_RS_UNI_SND_1.wDiagcode;
                this.wAddDiagCode_RSUNI_SND = this.MB_AXL_RS_UNI_SND_1.wAddDiagCode;
            }
        }
    }
}
