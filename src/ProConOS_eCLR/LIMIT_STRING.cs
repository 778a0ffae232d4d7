/*
 * Clamps an IEC string between a lower and an upper string, using FWUtils.StringCompare ordering,
 * and copies the chosen string into the caller's result buffer. Both public entries go through the
 * private Limit, which reports an error code instead of raising. __Process logs that code and
 * aborts the domain, while __Process_ENO only folds it into its returned flag.
 */
using System;
using System.Iec61131Lib;

using Eclr;
using Eclr.Pcos;

namespace ProConOS_eCLR
{
    [FUNCTION("STRING")]
    public class LIMIT_STRING
    {
        /// <summary>
        /// On a non-zero error ID, the quality and ID set by Limit are logged against the current
        /// domain handle and the domain is aborted with code 9; the result has already been cleared
        /// to empty by then.
        /// </summary>
        public static void __Process(ref IecStringEx LIMIT_STRING, [VAR_INPUT("STRING", true)] ref IecStringEx MN, [VAR_INPUT("STRING", true)] ref IecStringEx IN, [VAR_INPUT("STRING", true)] ref IecStringEx MX)
        {
            ushort outErrorID = 0;
            ushort outErrorQ = 0;

            Limit(ref LIMIT_STRING, ref MN, ref IN, ref MX, out outErrorID, out outErrorQ);
            if (outErrorID != 0)
            {
                ErrorLog.SetError(outErrorQ, outErrorID, PcosDomain.GetHandle());
                PcosDomain.Abort(9);
            }
        }

        /// <summary>
        /// Never aborts; returns false when MN sorts after MX or when the copy failed, in which
        /// case LIMIT_STRING is empty.
        /// </summary>
        public static unsafe bool __Process_ENO(ref IecStringEx LIMIT_STRING, [VAR_INPUT("STRING", true)] ref IecStringEx MN, [VAR_INPUT("STRING", true)] ref IecStringEx IN, [VAR_INPUT("STRING", true)] ref IecStringEx MX)
        {
            ushort outErrorID = 0;
            ushort outErrorQ = 0;

            Limit(ref LIMIT_STRING, ref MN, ref IN, ref MX, out outErrorID, out outErrorQ);

            return ((FWUtils.StringCompare(MN.GetIecString(), MX.GetIecString()) > 0) || (outErrorID != 0)) ? false : true;
        }

        private static unsafe void Limit(ref IecStringEx LIMIT_STRING, ref IecStringEx MN, ref IecStringEx IN, ref IecStringEx MX, out ushort errorID, out ushort errorQ)
        {
            Byte* str_LIMIT_STRING = LIMIT_STRING.GetIecString();
            Byte* str_IN = IN.GetIecString();
            Byte* str_MN = MN.GetIecString();
            Byte* str_MX = MX.GetIecString();

            errorID = 0;
            errorQ = 0;

            // MN is tested before MX, so an IN equal to MN takes MN's content. When MN sorts after
            // MX, any IN at or below MN yields MN; e.g. MN "m", MX "c", IN "a" gives "m".
            if (FWUtils.StringCompare(IN.GetIecString(), MN.GetIecString()) <= 0)
            {
                // Error 18 is set when the chosen source is longer than the result's maximum
                // length, and error 19 when its length is negative; both set errorQ to 0x8000, and
                // the same checks repeat for IN and MX.
                if (MN.currentLength > LIMIT_STRING.maximumLength)
                {
                    errorQ = 0x8000;
                    errorID = 18;
                }
                else if (MN.currentLength < 0)
                {
                    errorQ = 0x8000;
                    errorID = 19;
                }
                else
                {
                    LIMIT_STRING.currentLength = MN.currentLength;
                    Eclr.Helper.Copy(str_LIMIT_STRING, str_MN, (UInt32)MN.currentLength);
                    // The copy covers only currentLength bytes, so the terminator is written
                    // separately at that index.
                    str_LIMIT_STRING[MN.currentLength] = 0;
                }
            }
            else if (FWUtils.StringCompare(IN.GetIecString(), MX.GetIecString()) <= 0)
            {
                if (IN.currentLength > LIMIT_STRING.maximumLength)
                {
                    errorQ = 0x8000;
                    errorID = 18;
                }
                else if (IN.currentLength < 0)
                {
                    errorQ = 0x8000;
                    errorID = 19;
                }
                else
                {
                    LIMIT_STRING.currentLength = IN.currentLength;
                    Eclr.Helper.Copy(str_LIMIT_STRING, str_IN, (UInt32)IN.currentLength);
                    str_LIMIT_STRING[IN.currentLength] = 0;
                }
            }
            else
            {
                if (MX.currentLength > LIMIT_STRING.maximumLength)
                {
                    errorQ = 0x8000;
                    errorID = 18;
                }
                else if (MX.currentLength < 0)
                {
                    errorQ = 0x8000;
                    errorID = 19;
                }
                else
                {
                    LIMIT_STRING.currentLength = MX.currentLength;
                    Eclr.Helper.Copy(str_LIMIT_STRING, str_MX, (UInt32)MX.currentLength);
                    str_LIMIT_STRING[MX.currentLength] = 0;
                }
            }

            // Any error leaves the result as a zero-length, zero-terminated string rather than a
            // partial copy.
            if (errorID != 0)
            {
                LIMIT_STRING.currentLength = 0;
                *str_LIMIT_STRING = 0;
            }
        }
    }
}
