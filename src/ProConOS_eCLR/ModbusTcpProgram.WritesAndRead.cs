/*
 * Holds the state of a PLC program that talks Modbus TCP through one client block and three
 * request blocks, along with edge-trigger blocks and the flags and diagnostic words each request
 * exposes. __Init gives every function-block field its initial state and then sets the starting
 * values. __RInit and rctor forward only to the four communication blocks.
 */
using System.Iec61131Lib;
namespace ProConOS_eCLR
{
  [PROGRAM]
  public class ModbusTcpProgram
  {
    [FUNCTION_BLOCK]
    public MB_TCP_Client_V2_00 MB_TCP_Client_1;
    [FUNCTION_BLOCK]
    public MB_TCP_FC6_V2_00 MB_TCP_FC6_1;
    [FUNCTION_BLOCK]
    public MB_TCP_FC6_V2_00 MB_TCP_FC6_2;
    [FUNCTION_BLOCK]
    public MB_TCP_FC3_V2_00 MB_TCP_FC3_1;
    [FUNCTION_BLOCK]
    public R_TRIG R_TRIG_W1_Done;
    [FUNCTION_BLOCK]
    public R_TRIG R_TRIG_W1_Error;
    [FUNCTION_BLOCK]
    public F_TRIG F_TRIG_W1_Error;
    [FUNCTION_BLOCK]
    public R_TRIG R_TRIG_W2_Error;
    [FUNCTION_BLOCK]
    public F_TRIG F_TRIG_W2_Error;
    [FUNCTION_BLOCK]
    public R_TRIG R_TRIG_R1_Error;
    [FUNCTION_BLOCK]
    public F_TRIG F_TRIG_R1_Error;
    public ushort wOutputValue;
    public ushort wStatusWord;
    public ushort wControlWord;
    public bool xNetfailError;
    public bool xResetNetFailError;
    public bool xClientActivate;
    public MB2_COM_UDT_COMMUNICATION_V2 udtComStruct;
    public bool xClientActive;
    public bool xClientError;
    public ushort wClientDiagCode;
    public ushort wClientAddDiagCode;
    public bool xW1_Active;
    public bool xW1_Ackn;
    public bool xW1_Done;
    public bool xW1_Error;
    public ushort wW1_DiagCode;
    public ushort wW1_AddDiagCode;
    public bool xR1_Active;
    public bool xR1_Ackn;
    public bool xR1_NDR;
    public ushort uiR1_ByteCount;
    public MB2_TCP_ARR_W_1_125 arrR1_ReadValues;
    public bool xR1_Error;
    public ushort wR1_DiagCode;
    public ushort wR1_AddDiagCode;
    public bool xW2_Active;
    public bool xW2_Ackn;
    public bool xW2_Done;
    public bool xW2_Error;
    public ushort wW2_DiagCode;
    public ushort wW2_AddDiagCode;
    [FUNCTION_BLOCK]
    public R_TRIG R_TRIG_CountNetfail;
    public uint udiCountNetfails;
    /// <summary>
    /// Every field marked FUNCTION_BLOCK is initialised here. That is eleven blocks first and then
    /// R_TRIG_CountNetfail after the value assignments.
    /// </summary>
    public void __Init()
    {
      MB_TCP_Client_1.__Init();
      MB_TCP_FC6_1.__Init();
      MB_TCP_FC6_2.__Init();
      MB_TCP_FC3_1.__Init();
      R_TRIG_W1_Done.__Init();
      R_TRIG_W1_Error.__Init();
      F_TRIG_W1_Error.__Init();
      R_TRIG_W2_Error.__Init();
      F_TRIG_W2_Error.__Init();
      R_TRIG_R1_Error.__Init();
      F_TRIG_R1_Error.__Init();
      // wOutputValue starts at 21845 until other code changes it.
      this.wOutputValue = 21845;
      // The client starts with its activation request already set, so nothing else has to enable
      // it.
      this.xClientActivate = true;
      // All three acknowledge flags start cleared.
      this.xW1_Ackn = false;
      this.xR1_Ackn = false;
      this.xW2_Ackn = false;
      this.R_TRIG_CountNetfail.__Init();
    }
    /// <summary>
    /// Only the client, the two MB_TCP_FC6_V2_00 blocks and the MB_TCP_FC3_V2_00 block are
    /// re-initialised here. The trigger blocks keep their state.
    /// </summary>
    public void __RInit()
    {
      MB_TCP_Client_1.__RInit();
      MB_TCP_FC6_1.__RInit();
      MB_TCP_FC6_2.__RInit();
      MB_TCP_FC3_1.__RInit();
    }
    /// <summary>
    /// Forwards rctor to the same four communication blocks as __RInit and to no others.
    /// </summary>
    public void rctor()
    {
      MB_TCP_Client_1.rctor();
      MB_TCP_FC6_1.rctor();
      MB_TCP_FC6_2.rctor();
      MB_TCP_FC3_1.rctor();
    }
    public __CSS __css = new __CSS();
    public bool __temp_1;
  }
} // namespace ProConOS_eCLR
