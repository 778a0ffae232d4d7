/*
 * Joins two IEC strings into a destination whose maximum length must hold both. Both entry points
 * share the private Concat. On failure, the plain form logs a range error and aborts the domain
 * with code 9, while the ENO form returns false.
 */
using System.Iec61131Lib;
using Eclr;
using Eclr.Pcos;

namespace ProConOS_eCLR
{
[FUNCTION("STRING")]
public class CONCAT
{

    public static void __Process(ref IecStringEx CONCAT,[NameVisible(false)][VAR_INPUT("STRING", true)]ref IecStringEx IN1, [NameVisible(false)][VAR_INPUT("STRING", true)]ref IecStringEx IN2)
    {
        bool brc = Concat(ref CONCAT, ref IN1, ref IN2);

        if (!(brc))
        {
            ErrorLog.SetError(ProsysMask.ProPcVariableAccess, ProsysReason.ProErrEcRangeExceeded, PcosDomain.GetHandle());
            PcosDomain.Abort(9);
        }
    }

    public unsafe static bool __Process_ENO(ref IecStringEx CONCAT,[NameVisible(false)][VAR_INPUT("STRING", true)]ref IecStringEx IN1, [NameVisible(false)][VAR_INPUT("STRING", true)]ref IecStringEx IN2)
    {
      
        bool brc = Concat(ref CONCAT, ref IN1, ref IN2);

        return brc;
    }


    private unsafe static bool Concat(ref IecStringEx CONCAT, ref IecStringEx IN1, ref IecStringEx IN2)
    {

        byte* pIN1 = IN1.GetIecString();
        byte* pIN2 = IN2.GetIecString();
        byte* pCONCAT = CONCAT.GetIecString();
        short lenIN1 = IN1.currentLength;
        short lenIN2 = IN2.currentLength;
        short index;

            // The capacity check runs before any byte is written, so on failure CONCAT is left
            // untouched. Example: IN1 "AB" and IN2 "CD" need 4; with maximumLength 4 the result is
            // "ABCD" with currentLength 4.
            if (CONCAT.maximumLength < lenIN1 + lenIN2)
            {
                return false;
            }

        // Copy the terminated zero
        pCONCAT[lenIN1 + lenIN2] = 0;

        // Copy IN2 first from behind
        for (index = (short)(lenIN2 - 1); index >= 0; index--)
        {
            // Writing IN2 backwards at an offset of lenIN1 reads each byte before it is
            // overwritten, so the copy still holds when IN2 shares the destination buffer. IN1 is
            // copied afterwards into the front.
            pCONCAT[lenIN1 + index] = pIN2[index];
        }

        //Copy In1
        for (index = (short)(lenIN1 - 1); index >= 0; index--)
        {
            pCONCAT[index] = pIN1[index];
        }


        //new length of concatenated string
        CONCAT.currentLength = (short)(lenIN1+lenIN2);

        return true;
    }
}
}
