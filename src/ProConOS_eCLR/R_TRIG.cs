using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Rising edge: Q is TRUE for the one call in which CLK changed from FALSE to TRUE.
    /// </summary>
    [FUNCTION_BLOCK]
    public class R_TRIG
    {
        public bool CLK;
        public bool Q;
        public bool M;

        public void __Init()
        {
            CLK = false;
            Q = false;
            M = false;
        }

        public void __RInit()
        {
        }

        public void rctor()
        {
        }

        public void __Process()
        {
            Q = CLK && !M;
            M = CLK;
        }
    }
}
