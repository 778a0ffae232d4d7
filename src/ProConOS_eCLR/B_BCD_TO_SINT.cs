/*
 * Converts a packed BCD byte holding two decimal digits into a SINT. It returns -1, or false from
 * the ENO form, when either nibble exceeds 9.
 */
using System.Iec61131Lib;
using Eclr;

namespace ProConOS_eCLR
{
[FUNCTION("SINT")]
public class B_BCD_TO_SINT
{
    public static sbyte __Process([VAR_INPUT("BYTE"), NameVisible(false)]byte IN)
    {
        sbyte OUT = -1;

        byte result = 0;
        byte tempBits = 0;
        byte pow = 1;

        // A byte has two nibbles, so pow reaches at most 100. For example, 0x42 gives 2 + 4 * 10 =
        // 42, while 0x4A stops on the A nibble and returns -1.
        while (IN != 0)
        {

            tempBits = (byte)(IN & 0x0F);

            if (tempBits > 0x09)
            { return OUT; }

            result = (byte)(result + ((tempBits) * pow));
            pow *= 10;

            IN >>= 4;                    // -nächsten Nibble holen
        }

        // Each digit is at most 9, so result is at most 99, and the sbyte cast never changes the
        // value.
        OUT = (sbyte)result;
        return OUT;
    }


    public static bool __Process_ENO(out sbyte OUT, [VAR_INPUT("BYTE"), NameVisible(false)]byte IN)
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
            OUT = (sbyte)result;

        // On an invalid digit the loop breaks early, OUT keeps -1, and false is returned.
        return valid;
    }
}
}
