namespace ProConOS_eCLR
{
    using System;
    using System.Iec61131Lib;

    /// <summary>Funktion 'LREAL_TO_LWORD': Umwandlung LREAL -> LWORD</summary>
    [FUNCTION("LWORD", IsInline = true)]
    public static class LREAL_TO_LWORD
    {
        /// <summary>Funktion 'LREAL_TO_LWORD': Umwandlung LREAL -> LWORD</summary>
        public static ulong __Process([NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            // This rounds half away from zero before the truncating cast.
            return (ulong)(IN > 0 ? IN + 0.5 : IN - 0.5);
        }

        /// <summary>Funktion 'LREAL_TO_LWORD': Umwandlung LREAL -> LWORD</summary>
        public static bool __Process_ENO(out ulong OUT, [NameVisible(false)]
        [VAR_INPUT("LREAL")]
double IN)
        {
            OUT = (ulong)(IN > 0 ? IN + 0.5 : IN - 0.5);
            // The upper bound is 2^64 exclusive, one above the largest LWORD.
            return IN >= 0 && IN < Math.Pow(2, 64);
        }
    }
}
