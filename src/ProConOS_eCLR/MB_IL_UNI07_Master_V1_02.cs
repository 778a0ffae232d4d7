using System.Iec61131Lib;

namespace ProConOS_eCLR
{
[FUNCTION_BLOCK()]
public class MB_IL_UNI07_Master_V1_02
{
	// constructor!!
	public void __Init() 
	{
		// Default line speed is 19200 bit/s; the input accepts 1200 to 115200 bit/s.
		diBaudrate = 19200; 
		MB_ILRSUNI_TRNSP_V1_00_1.__Init();
		MB_Serial_In_V2_11_1.__Init();
		MB_Serial_Out_V2_01_1.__Init();
		// Receive buffer limit in bytes is 256 by default, well below the 2048-byte arrRcvData
		// array, so only part of that array is used unless this is raised.
		uiMaxRcvBuffer = 256;
		MB_RTU_Master_V2_04_1.__Init();
		MB_ILRSUNI07_V1_01_1.__Init();
	}

	// restart constructor!
	public void __RInit() 
	{
		// Restart re-initialises the same five sub-blocks as __Init, but the defaults for
		// diBaudrate and uiMaxRcvBuffer are set only in __Init.
		MB_ILRSUNI_TRNSP_V1_00_1.__RInit();
		MB_Serial_In_V2_11_1.__RInit();
		MB_Serial_Out_V2_01_1.__RInit();
		MB_RTU_Master_V2_04_1.__RInit();
		MB_ILRSUNI07_V1_01_1.__RInit();
	}

	// destructor!
	public void rctor()
	{
		// Teardown goes through the sub-blocks in the same order as __Init.
		MB_ILRSUNI_TRNSP_V1_00_1.rctor();
		MB_Serial_In_V2_11_1.rctor();
		MB_Serial_Out_V2_01_1.rctor();
		MB_RTU_Master_V2_04_1.rctor();
		MB_ILRSUNI07_V1_01_1.rctor();
	}


// Eingangsvariable
//-----------------
// Interface
// Beginne Activity
public bool xActivate; 
// Modus wählen (siehe Parametrierung)
public byte bSelectMode; 
// Übertragungsrate 1200...115200 Bit/s
public int diBaudrate; 
// Wortbreite 0=7Bit(J);	1=8Bit(W)
public ushort wDataWidth; 
// RS232-Betrieb mit DTR-Control;
public bool xDTR_Control;
// Bei xDTR_Control=1 DTR-Datenanforderung an Partner;
public bool xDTR;
// Timeout nach tTimeout in ms nach empfangszustandswechsel
public uint tTimeout; 
// Neuinitialisierung des Experten
public bool xReset;


// Ausgangsvariable
//-----------------
// Aktivitätskennung;
public bool xActive; 
// (Daten wird gerade an die PC-WORX-Applikation übertragen)
public bool xBusy;
// Experte ist angesprungen
public bool xReady;
// (wird von der Expertenapplikation nicht benutzt)
public ushort uiRequestsCounter;
// (wird von der Expertenapplikation nicht benutzt)
public ushort uiResponsesCounter;
// (wird von der Expertenapplikation nicht benutzt)
public MB2_RSUNI_UDT_DATA_V1 udtAddData;
// Error
public bool xError;
// Detaillierte Fehlermeldung im Ausgangsteil der Variable
public ushort wDiagCode; 
// Dazugehörige Hilfsinformation zum Diagnosegrund (Kann je nach wDiag auf den Wert=0 stehen.
public ushort wAddDiagCode;


// Parameter
//----------
public unsafe udtModbus2_Data* udtMBData;
/// <summary>
/// The input and output address arrays are pointers to caller-owned memory; they must stay valid
/// for as long as the block runs.
/// </summary>
public unsafe MB2_RSUNI_ARR_B_1_14* arrInputAddress;
public unsafe MB2_RSUNI_ARR_B_1_14* arrOutputAddress;


// Mnemonicvariable
[FUNCTION_BLOCK()]
public MB_ILRSUNI_TRNSP_V1_00 MB_ILRSUNI_TRNSP_V1_00_1;
[FUNCTION_BLOCK()]
public MB_Serial_In_V2_11 MB_Serial_In_V2_11_1;
[FUNCTION_BLOCK()]
public MB_Serial_Out_V2_01 MB_Serial_Out_V2_01_1;
/// <summary>
/// Send buffer holds 330 bytes.
/// </summary>
public MB2_COM_ARR_B_1_330 arrSendData;
public MB2_RSUNI_UDT_PARA_V2 udtPara;
public MB2_COM_ARR_B_1_2048 arrRcvData;
public MB2_AXL_RSUNI2_UDT_IF udtSerialIF;
public ushort uiMaxRcvBuffer;
[FUNCTION_BLOCK()]
public MB_RTU_Master_V2_04 MB_RTU_Master_V2_04_1;
[FUNCTION_BLOCK()]
public MB_ILRSUNI07_V1_01 MB_ILRSUNI07_V1_01_1;

}
}
