using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    /// <summary>
    /// Pulse timer: a rising edge of IN starts a pulse Q of PT milliseconds that runs to its end
    /// whatever IN does; ET counts the pulse time and returns to 0 once the pulse is over and IN
    /// is FALSE.
    /// </summary>
    [FUNCTION_BLOCK]
    public class TP
    {
        public bool IN;
        public uint PT;
        public bool Q;
        public uint ET;
        public bool M;
        public uint StartTick;
        public ulong Elapsed;

        public void __Init()
        {
            IN = false;
            PT = 0;
            Q = false;
            ET = 0;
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
            uint now = Eclr.Pcos.Environment.GetMicroTickCount();
            if (Q)
            {
                Elapsed += now - StartTick;
                StartTick = now;
                ulong ms = Elapsed / 1000;
                if (ms >= PT)
                {
                    Q = false;
                    ET = PT;
                }
                else
                {
                    ET = (uint)ms;
                }
            }
            else if (IN && !M)
            {
                Q = PT > 0;
                ET = 0;
                Elapsed = 0;
                StartTick = now;
            }
            else if (!IN)
            {
                ET = 0;
            }
            M = IN;
        }
    }
}
