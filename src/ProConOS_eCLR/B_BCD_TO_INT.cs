/*
 * Converts a packed BCD byte holding two decimal digits into an INT. It returns -1, or false from
 * the ENO form, when either nibble exceeds 9.
 */
using System.Iec61131Lib;
using Eclr;

namespace ProConOS_eCLR
{
[FUNCTION("INT")]
public class B_BCD_TO_INT
{
    public static short __Process([VAR_INPUT("BYTE"), NameVisible(false)]byte IN)
    {
        short OUT = -1;

        byte result = 0;
        byte tempBits = 0;
        byte pow = 1;

        // A byte has two nibbles, so pow reaches at most 100 and result at most 99. For example,
        // 0x42 gives 2 + 4 * 10 = 42, while 0x4A stops on the A nibble and returns -1.
        while (IN != 0)
        {

            tempBits = (byte)(IN & 0x0F);

            if (tempBits > 0x09)
            { return OUT; }

            result = (byte)(result + ((tempBits) * pow));
            pow *= 10;

            IN >>= 4;                    // -nächsten Nibble holen
        }

        OUT = result;
        return OUT;
    }



    public static bool __Process_ENO(out short OUT, [VAR_INPUT("BYTE"), NameVisible(false)]byte IN)
    {
        OUT = -1;

        byte result = 0;
        byte tempBits = 0;
        byte pow = 1;

        bool valid = true;

        while (IN != 0)
        {

            tempBits = (byte)(IN & 0x0F);

            if (tempBits > 0x09)
            {
                valid = false;
                break;
            }

            result = (byte)(result + ((tempBits) * pow));
            pow *= 10;

            IN >>= 4;                    // -nächsten Nibble holen
        }
        //Only touch OUT if valid
        if (valid)
            OUT = result;

        // On an invalid digit the loop breaks early, OUT keeps -1, and false is returned.
        return valid;
    }
}
}
