

using System.Iec61131Lib;
using ProConOS_eCLR;

namespace ProConOS_eCLR
{ /* MB_RTU_DiagInfo_EN_V2.00 */
    /// <summary>
    /// Function block instance state: edge detectors on the master error signal plus output
    /// strings; the generated members below are runtime plumbing and hold no logic here.
    /// </summary>
    [FUNCTION_BLOCK]
    public class MB_RTU_DiagInfo_EN_V2_00
    {
        public IecString80 strDiagInfo;
        /// <summary>
        /// Unmanaged pointer; the block does not own the record it points to.
        /// </summary>
        public unsafe udtModbus2_Data* udtMbData;
        [FUNCTION_BLOCK]
        public R_TRIG R_TRIG_xMasterError = new R_TRIG();
        [FUNCTION_BLOCK]
        public F_TRIG F_TRIG_xMasterError = new F_TRIG();
        public IecString80 strAddDiagCode;
        public IecString80 strDiagCode;
        public short _T_Diag_EN_CODE_00;
        public __CSS __css;
        public IecString80 __temp_1;

        /// <summary>
        /// Both edge detectors must be initialised before first use, otherwise their stored
        /// previous input is undefined and a spurious edge may fire.
        /// </summary>
        public void __Init()
        {
            R_TRIG_xMasterError.__Init();
            F_TRIG_xMasterError.__Init();
        }

        public void __RInit()
        {
        }


        public void rctor()
        {
        }

    }

} /* MB_RTU_DiagInfo_EN_V2.00 */
