namespace ProConOS_eCLR
{
    using System.Iec61131Lib;

    /// <summary>Funktion 'LWORD_TO_REAL': Umwandlung LWORD -> REAL</summary>
    [FUNCTION("REAL", IsInline = true)]
    public static class LWORD_TO_REAL
    {
        /// <summary>Funktion 'LWORD_TO_REAL': Umwandlung LWORD -> REAL</summary>
        public static float __Process([VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            // Values above 2^24 may be rounded to the nearest representable float.
            return (float)IN;
        }

        /// <summary>Funktion 'LWORD_TO_REAL': Umwandlung LWORD -> REAL</summary>
        public static bool __Process_ENO(out float OUT, [VAR_INPUT("LWORD")]
        [NameVisible(false)]
ulong IN)
        {
            OUT = (float)IN;
            // 16777216 is 2^24. Up to this value every integer converts to float exactly.
            return IN <= FLOAT.LIMIT_IEC_559_INT;
        }
    }
}
