/*
 * Holds the state of a function block: input and output fields, pointer outputs to an array and a
 * data structure, nested timer and edge-trigger instances, and working locals. __Init initializes
 * each nested instance in turn, while __RInit and rctor have empty bodies.
 */
using System.Iec61131Lib;

namespace ProConOS_eCLR {

  [FUNCTION_BLOCK]
  public class MB_RTU_FC15_V2_02
  {
    // Inputs
    public bool      xActivate;
    public bool      xSendRequest;
    public bool      xEnablePoll;
    public uint      tPollInterval;
    public ushort    uiSlaveAddress;
    public ushort    uiStartAddress;
    public short     iDataCount;

    // Outputs
    public bool      xActive;
    public bool      xBusy;
    public bool      xDone;
    public bool      xError;
    public ushort    wDiagCode;
    public ushort    wAddDiagCode;
    /// <summary>
    /// These are unsafe pointers, so the data they reference lives outside this instance, and
    /// __Init neither allocates nor sets it.
    /// </summary>
    public unsafe arrModbus2_X_1_1968* arrBitValues;
    public unsafe udtModbus2_Data*    udtMbData;

    public bool xTON_Poll;

    // ------------ FB instances -------------
    [FUNCTION_BLOCK]
    public TON           TON_Polling;
    [FUNCTION_BLOCK]
    public R_TRIG         R_TRIG_udtMbData_xReset;
    [FUNCTION_BLOCK]
    public R_TRIG         R_TRIG_xSendRequest;
    [FUNCTION_BLOCK]
    public R_TRIG         R_TRIG_xActivate;
    [FUNCTION_BLOCK]
    public F_TRIG         F_TRIG_xActivate;

    // ------------ Local variables -------
    public short   p;
    public bool    xSendRequest_int;
    public short   i;
    public short   j;
    public arrModbus2_W_1_125 arrNoData;
    public short   iStep;
    public short   q;
    public arrModbus2_X_1_16  arrDummy;
    public short   diff;

    public short   _T_FC15_CODE_00;

    // Temporary variables
    public bool __temp_1, __temp_2, __temp_3, __temp_4, __temp_5, __temp_6, __temp_7, __temp_8, __temp_9;

    /// <summary>
    /// Calls __Init on all five nested instances. Plain fields, pointers included, are not touched
    /// here.
    /// </summary>
    public void __Init()
    {
      TON_Polling.__Init();
      R_TRIG_udtMbData_xReset.__Init();
      R_TRIG_xSendRequest.__Init();
      R_TRIG_xActivate.__Init();
      F_TRIG_xActivate.__Init();
    }

    public void __RInit() { }

    public void rctor() { }
  }
}
