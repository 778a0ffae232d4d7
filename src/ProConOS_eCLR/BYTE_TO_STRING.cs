using System.Iec61131Lib;
using Eclr;

namespace ProConOS_eCLR
{
[FUNCTION("STRING")]
public class BYTE_TO_STRING
{
    public static unsafe void __Process(ref IecStringEx BYTE_TO_STRING, [VAR_INPUT("BYTE")]byte IN, [VAR_INPUT("STRING", true)]ref IecStringEx FORMAT)
    {

        byte IN_func = IN;
        
        // IN is copied to a local so its address can be passed as the untyped value pointer that
        // ValueToString reads as a BYTE.
        FWUtils.ValueToString(ref BYTE_TO_STRING, FWUtils.IecType.BYTE, ref FORMAT, (void*)&IN_func);

        return;
    }


    public static unsafe bool __Process_ENO(ref IecStringEx BYTE_TO_STRING, [VAR_INPUT("BYTE")]byte IN, [VAR_INPUT("STRING", true)]ref IecStringEx FORMAT)
    {
        byte IN_func = IN;

        bool flag;
        
        // Success or failure of the formatting is reported by ValueToString through flag and
        // returned unchanged.
        FWUtils.ValueToString(out flag, ref BYTE_TO_STRING, FWUtils.IecType.BYTE, ref FORMAT, (void*)&IN_func);

        return flag;
    }

}
}
