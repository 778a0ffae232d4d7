using System.Iec61131Lib;

namespace ProConOS_eCLR
{
    /// <summary>
    /// On-delay timer: Q becomes TRUE once IN has been TRUE for PT milliseconds; ET counts the
    /// time up to PT. IN FALSE resets Q and ET.
    /// </summary>
    [FUNCTION_BLOCK]
    public class TON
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
            if (!IN)
            {
                M = false;
                Q = false;
                ET = 0;
                return;
            }
            uint now = Eclr.Pcos.Environment.GetMicroTickCount();
            if (!M)
            {
                M = true;
                Elapsed = 0;
            }
            else
            {
                Elapsed += now - StartTick;
            }
            StartTick = now;
            ulong ms = Elapsed / 1000;
            Q = ms >= PT;
            ET = Q ? PT : (uint)ms;
        }
    }
}
