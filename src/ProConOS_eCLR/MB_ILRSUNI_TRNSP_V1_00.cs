using System.Iec61131Lib;

namespace ProConOS_eCLR {
/// <summary>Wrapper codeunit that forces the RS-232 UDT protocol flag to
/// TRANSPARENT mode.
/// <para>This codeunit only sets udtPara.bProtocol := 0 (TRANSP) and copies
/// parameters from VAR_INPUT to the UDT.</para></summary>
[FUNCTION_BLOCK]
public class MB_ILRSUNI_TRNSP_V1_00 {

    // ------------------------------------------------------------------
    // VAR_INPUT
    // ------------------------------------------------------------------

    /// <summary>Mode selection, copied to the UDT.</summary>
    public byte bSelectMode = 0;

    /// <summary>RS-232 baud rate.</summary>
    public int diBaudrate = 0;

    /// <summary>Data width in bits.</summary>
    public ushort wDatawidth = 0;

    /// <summary>Parity configuration.</summary>
    public byte bErrorPattern = 0;

    /// <summary>DTR control.</summary>
    public bool xDTR_Control = false;

    // ------------------------------------------------------------------
    // UDT instance
    // ------------------------------------------------------------------

    public MB2_RSUNI_UDT_PARA_V2 udtPara;

    // ------------------------------------------------------------------
    // Init
    // ------------------------------------------------------------------

    public void __Init() {
    }

    /// <summary>
    /// Left empty, so a warm restart keeps udtPara and the inputs as they were until the next
    /// __Process call copies them again.
    /// </summary>
    public void __RInit() {
    }

    public void rctor() {
    }

    // ------------------------------------------------------------------
    // Process
    // ------------------------------------------------------------------

    public void __Process() {
        // Every cycle overwrites these UDT fields from the inputs, so a value written into udtPara
        // elsewhere between cycles is lost. An input change takes effect in the same cycle it is
        // made. No range check is done, so zero or unsupported values pass through unchanged.
        udtPara.bSelectMode = bSelectMode;
        udtPara.diBaudrate = diBaudrate;
        udtPara.wDatawidth = wDatawidth;
        udtPara.bErrorPattern = bErrorPattern;
        udtPara.xDTR_Control = xDTR_Control;
        // bProtocol is written after the copied fields, so the transparent value of 0 holds no
        // matter what the inputs contain.
        // TRANSP mode always
        udtPara.bProtocol = 0;
    }
}
}
