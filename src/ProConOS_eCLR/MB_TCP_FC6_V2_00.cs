/*
 * Holds the inputs, outputs and state of a function block that has no logic of its own; __Init
 * sets a default unit identifier and initializes the nested R_TRIG instance.
 */
namespace ProConOS_eCLR
{
using System.Iec61131Lib;
using System.Runtime.CompilerServices;
[FUNCTION_BLOCK]
unsafe public class MB_TCP_FC6_V2_00 {
  public bool xActivate;
  public bool xAcknowledge;
  public short iMT_ID;
  public uint tUpdateTime;
  public ushort uiUnitIdentifier;
  public ushort wRegisterAddress;
  public ushort wRegisterValue;
  public bool xActive;
  public bool xDone;
  public bool xError;
  public ushort wDiagCode;
  public ushort wAddDiagCode;
  /// <summary>
  /// Raw pointer to a communication structure that the block neither allocates nor frees.
  /// </summary>
  public MB2_COM_UDT_COMMUNICATION_V2 * udtTCP_ComData;
  public bool ConnectionToModbusClient;
  public bool Init;
  public void __Init() {
    // Each __Init call resets this to 1, overwriting any earlier value.
    uiUnitIdentifier = 1;

    // The nested block is set up through its own __Init.
    R_TRIG_Quit.__Init();
  }
  public void __RInit() { }
  [FUNCTION_BLOCK]
  public R_TRIG R_TRIG_Quit;

  public __CSS __css;

  public bool __temp_1;

  public bool __temp_2;

  public bool __temp_3;

  public bool __temp_4;

  public bool __temp_5;

  public bool __temp_6;

  public void rctor() { }
}
}
