namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LREAL_TO_BYTE': Umwandlung LREAL -> BYTE</summary>
    [FUNCTION("BYTE", IsInline = true)]
    public static class LREAL_TO_BYTE
    {
        /// <summary>Funktion 'LREAL_TO_BYTE': Umwandlung LREAL -> BYTE</summary>
        public static byte __Process([NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            // Adding ±0.5 before the truncating cast rounds half away from zero: 2.5 gives 3, 2.4
            // gives 2, and -2.5 gives -3.
            return (byte)(IN > 0 ? IN + 0.5 : IN - 0.5);
        }

        /// <summary>Funktion 'LREAL_TO_BYTE': Umwandlung LREAL -> BYTE</summary>
        public static bool __Process_ENO(out byte OUT, [VAR_INPUT("LREAL")]
        [NameVisible(false)]
double IN)
        {
            OUT = (byte)(IN > 0 ? IN + 0.5 : IN - 0.5);
            // The check uses the unrounded input, so 255.3 is rejected and -0.3 is rejected even
            // though it rounds to 0.
            return IN >= 0 && IN <= 255;
        }
    }
}
