namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LINT_TO_USINT': Umwandlung LINT -> USINT</summary>
    [FUNCTION("USINT", IsInline = true)]
    public static class LINT_TO_USINT
    {
        /// <summary>Funktion 'LINT_TO_USINT': Umwandlung LINT -> USINT</summary>
        public static byte __Process([NameVisible(false)]
        [VAR_INPUT("LINT")]
long IN)
        {
            // Only the low 8 bits are kept, so 256 gives 0 and -1 gives 255.
            return (byte)IN;
        }

        /// <summary>Funktion 'LINT_TO_USINT': Umwandlung LINT -> USINT</summary>
        public static bool __Process_ENO(out byte OUT, [VAR_INPUT("LINT")]
        [NameVisible(false)]
long IN)
        {
            OUT = (byte)IN;
            // Valid only when the input fits 0..255 unchanged.
            return IN >= 0 && IN <= 255;
        }
    }
}
