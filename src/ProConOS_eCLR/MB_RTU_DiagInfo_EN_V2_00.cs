

/*
 * Turns the Modbus RTU master's error flag and diagnosis codes, read through the udtMbData
 * pointer, into three display strings. __Init must run first, and udtMbData must point at valid
 * data before __Process, which dereferences it unchecked. On each call both edge detectors sample
 * xMasterError. A rising edge, or a code change while the error lasts, rewrites the strings via
 * Text; a falling edge resets them.
 */
using System.Iec61131Lib;

namespace ProConOS_eCLR
{ /* MB_RTU_DiagInfo_EN_V2.00 */
    /// <summary>
    /// Function block instance state: edge detectors on the master error signal plus output
    /// strings.
    /// </summary>
    [FUNCTION_BLOCK]
    public class MB_RTU_DiagInfo_EN_V2_00
    {
        public IecString80 strDiagInfo;
        public unsafe udtModbus2_Data* udtMbData;
        [FUNCTION_BLOCK]
        public R_TRIG R_TRIG_xMasterError = new R_TRIG();
        [FUNCTION_BLOCK]
        public F_TRIG F_TRIG_xMasterError = new F_TRIG();
        public IecString80 strAddDiagCode;
        public IecString80 strDiagCode;
        /// <summary>
        /// Last code written to the strings, kept as a short: 0xC201 wraps to a negative value, but
        /// the cast back to ushort in __Process restores 0xC201, so the comparison still matches.
        /// </summary>
        public short _T_Diag_EN_CODE_00;
        public __CSS __css;
        public IecString80 __temp_1;

        public void __Init()
        {
            strDiagInfo.ctor();
            strDiagCode.ctor();
            strAddDiagCode.ctor();
            __temp_1.ctor();
            R_TRIG_xMasterError.__Init();
            F_TRIG_xMasterError.__Init();
        }

        public void __RInit()
        {
        }


        public void rctor()
        {
        }

        /// <summary>
        /// On a rising master error, or a new code while it lasts, writes the diag code, the
        /// additional code with its meaning, and an English text; once the error is gone, "No
        /// error".
        /// </summary>
        public unsafe void __Process()
        {
            // Both detectors are clocked on every call, before the test below, so their stored
            // previous value follows the flag even when their output goes unused.
            R_TRIG_xMasterError.CLK = udtMbData->xMasterError;
            R_TRIG_xMasterError.__Process();
            F_TRIG_xMasterError.CLK = udtMbData->xMasterError;
            F_TRIG_xMasterError.__Process();
            // The second condition catches a new code while the error stays set, which no edge
            // would report.
            if (R_TRIG_xMasterError.Q || (udtMbData->xMasterError && udtMbData->wMasterDiagCode != (ushort)_T_Diag_EN_CODE_00))
            {
                _T_Diag_EN_CODE_00 = (short)udtMbData->wMasterDiagCode;
                string meaning;
                IecStringEx.Copy(Text(udtMbData->wMasterDiagCode, out meaning), ref strDiagInfo.s);
                // X4 gives four uppercase hex digits, so 0xC201 becomes 16#C201, and an additional
                // code of 3 becomes 16#0003 followed by its meaning.
                IecStringEx.Copy("16#" + udtMbData->wMasterDiagCode.ToString("X4"), ref strDiagCode.s);
                IecStringEx.Copy("16#" + udtMbData->wMasterAddDiagCode.ToString("X4") + " " + meaning, ref strAddDiagCode.s);
            }
            else if (F_TRIG_xMasterError.Q)
            {
                // Clearing the remembered code lets the same code be reported again after the next
                // rising edge.
                _T_Diag_EN_CODE_00 = 0;
                IecStringEx.Copy("No error", ref strDiagInfo.s);
                IecStringEx.Copy("16#0000", ref strDiagCode.s);
                IecStringEx.Copy("16#0000", ref strAddDiagCode.s);
            }
        }

        // The text for a diag code of MB_RTU_Master_V2_04 and what its additional code means.
        private static string Text(ushort diagCode, out string addMeaning)
        {
            addMeaning = "function code";
            // Any code with high byte 0xC1 is folded into case 0xC100, where the low byte is the
            // slave's exception code; for example, 0xC102 gives illegal data address.
            switch (diagCode >> 8 == 0xC1 ? 0xC100 : diagCode)
            {
                case 0xC100:
                    switch (diagCode & 0xFF)
                    {
                        case 1: return "Exception answer of the slave: illegal function";
                        case 2: return "Exception answer of the slave: illegal data address";
                        case 3: return "Exception answer of the slave: illegal data value";
                        case 4: return "Exception answer of the slave: slave device failure";
                        case 5: return "Exception answer of the slave: acknowledge";
                        case 6: return "Exception answer of the slave: slave device busy";
                        case 8: return "Exception answer of the slave: memory parity error";
                        case 10: return "Exception answer of the slave: gateway path unavailable";
                        case 11: return "Exception answer of the slave: gateway target failed to respond";
                        // Low bytes without a case, such as 0, 7 or 9, land here.
                        default: return "Exception answer of the slave: unknown exception";
                    }
                case 0xC200:
                    addMeaning = "slave address";
                    return "Timeout: no answer from the slave";
                case 0xC201:
                    addMeaning = "CRC received";
                    return "CRC error in the answer";
                case 0xC202:
                    addMeaning = "address received";
                    return "Answer from another slave address";
                case 0xC203:
                    addMeaning = "value received";
                    return "Answer with a wrong function code or echo";
                case 0xC204:
                    // addMeaning keeps its default of function code here, as it does for every
                    // 0xC1xx code.
                    return "Invalid request: function code or data count";
                case 0xC205:
                    addMeaning = "diag code of the serial interface";
                    return "Error of the serial interface";
                default:
                    // With an empty meaning, the additional code string ends in the hex value and
                    // a trailing space.
                    addMeaning = "";
                    return "Unknown diagnosis code";
            }
        }

    }

} /* MB_RTU_DiagInfo_EN_V2.00 */
