/*
 * Converts a packed BCD DWORD to a DINT by reading four-bit digits from least to most significant
 * and weighting each by a power of ten. Any nibble above 9 yields -1, or false from the ENO form.
 */
using System.Iec61131Lib;
using Eclr;

namespace ProConOS_eCLR
{
[FUNCTION("DINT")]
public class BCD_TO_DINT
{
    public static int __Process([VAR_INPUT("DWORD"), NameVisible(false)]uint IN)
    {
        int OUT = -1;

        uint result = 0;
        uint tempBits = 0;
        uint pow = 1;

        // The loop stops once the remaining bits are zero, so leading zero digits are skipped and
        // IN = 0 gives 0. Example: 0x1234 yields 4 + 30 + 200 + 1000 = 1234.
        while (IN != 0)
        {

            tempBits = (IN & 0x000F);

            if (tempBits > 0x0009)
            { return OUT; }

            result += ((tempBits) * pow);
            pow *= 10;

            IN >>= 4;                    // -nächsten Nibble holen
        }


        if (result > int.MaxValue)
        {
            return OUT;
        }
        else
        {
            OUT = (int)result;
            return OUT;
        }
    }

    public static bool __Process_ENO(out int OUT, [VAR_INPUT("DWORD"), NameVisible(false)]uint IN)
    {
        OUT = -1;

        uint result = 0;
        uint tempBits = 0;
        uint pow = 1;

        // The ENO form breaks on the first invalid digit and leaves OUT at -1 rather than writing
        // a partial result.
        bool valid = true;

        while (IN != 0)
        {

            tempBits = (IN & 0x000F);

            if (tempBits > 0x0009)
            {
                valid = false;
                break;
            }

            result += ((tempBits) * pow);
            pow *= 10;

            IN >>= 4;                    // -nächsten Nibble holen
        }

        if (result > int.MaxValue || !valid)
        {
            valid = false;
        }



        //Only touch OUT if valid
        if (valid)
        {
            OUT = (int)result;
        }
        return valid;
    }

}
}
