using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Falling edge: Q is TRUE for the one call in which CLK changed from TRUE to FALSE.
    /// </summary>
    [FUNCTION_BLOCK]
    public class F_TRIG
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
            Q = !CLK && M;
            M = CLK;
        }
    }
}
