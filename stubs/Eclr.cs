// Stand-in for the controller runtime's Eclr namespace (the host program is not rebuilt):
// the attributes its code generator reads, the error log, the type and memory helpers that the
// standard functions call, and the type codes they compare. Only what the project calls is here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Iec61131Lib;
using Eclr.Pcos;

namespace Eclr
{
    [AttributeUsage(AttributeTargets.All)]
    public class Skip : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public class Export : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public class Native : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class ReadOnly : Attribute { }

    public enum PragmaTargets { }

    /// <summary>Type codes of the runtime's elementary types.</summary>
    public enum ECLType : ushort
    {
        EC_BOOL = 1, EC_SINT, EC_INT, EC_DINT, EC_LINT, EC_USINT, EC_UINT, EC_UDINT, EC_ULINT,
        EC_REAL, EC_LREAL
    }

    /// <summary>The PLCopen type codes; they share their numbers with ECLType.</summary>
    public enum PlcOpenTypes : ushort
    {
        SINT = ECLType.EC_SINT, INT = ECLType.EC_INT, DINT = ECLType.EC_DINT, LINT = ECLType.EC_LINT,
        USINT = ECLType.EC_USINT, UINT = ECLType.EC_UINT, UDINT = ECLType.EC_UDINT,
        ULINT = ECLType.EC_ULINT, REAL = ECLType.EC_REAL, LREAL = ECLType.EC_LREAL
    }

    public static class ProsysMask
    {
        public const ushort ProPcVariableAccess = 0x8000;
    }

    public static class ProsysReason
    {
        public const ushort ProErrEcRangeExceeded = 18;
    }

    public enum ErrorQ : ushort { WRITE_ERROR = 0x8000 }

    public enum ErrorID : ushort { MOVE_RANGE = 18, MOVE_NEGATIV = 19 }

    /// <summary>
    /// The runtime's error log: keeps every entry and counts it in PLC_ERRORS of system memory.
    /// </summary>
    public static unsafe class ErrorLog
    {
        public struct Entry
        {
            public ushort ErrorQ;
            public ushort ErrorID;
            public uint Domain;
            public ushort AddCode;
            public string Info;
        }

        public static readonly List<Entry> Entries = new List<Entry>();

        public static void SetError(ushort errorQ, ushort errorID, uint domain)
        {
            SetError(errorQ, errorID, domain, 0, null, 0);
        }

        public static void SetError(ushort errorQ, ushort errorID, uint domain, ushort addCode,
                                    byte* info, ushort infoLength)
        {
            string text = null;
            if (info != null)
            {
                int n = 0;
                while (n < infoLength && info[n] != 0) n++;
                text = new string((sbyte*)info, 0, n);
            }
            lock (Entries)
            {
                Entries.Add(new Entry { ErrorQ = errorQ, ErrorID = errorID, Domain = domain, AddCode = addCode, Info = text });
            }
            SysMem2* pMm = (SysMem2*)M1_2.GetMemPtr();
            if (pMm != null) pMm->Errors++;
        }
    }

    /// <summary>Type handles, memory copies and the bound check of the runtime.</summary>
    public static unsafe class Helper
    {
        private static Type TypeOf(UIntPtr handle)
        {
            return Type.GetTypeFromHandle(RuntimeTypeHandle.FromIntPtr((IntPtr)(void*)handle));
        }

        private static ECLType Code(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Boolean: return ECLType.EC_BOOL;
                case TypeCode.SByte: return ECLType.EC_SINT;
                case TypeCode.Int16: return ECLType.EC_INT;
                case TypeCode.Int32: return ECLType.EC_DINT;
                case TypeCode.Int64: return ECLType.EC_LINT;
                case TypeCode.Byte: return ECLType.EC_USINT;
                case TypeCode.UInt16: return ECLType.EC_UINT;
                case TypeCode.UInt32: return ECLType.EC_UDINT;
                case TypeCode.UInt64: return ECLType.EC_ULINT;
                case TypeCode.Single: return ECLType.EC_REAL;
                case TypeCode.Double: return ECLType.EC_LREAL;
                default: return 0;
            }
        }

        public static bool IsEnum(UIntPtr handle)
        {
            return TypeOf(handle).IsEnum;
        }

        public static ECLType GetType(UIntPtr handle)
        {
            return Code(TypeOf(handle));
        }

        public static ECLType GetEnumUnderlyingType(UIntPtr handle)
        {
            return Code(Enum.GetUnderlyingType(TypeOf(handle)));
        }

        public static void Copy(void* dst, void* src, uint length)
        {
            Buffer.MemoryCopy(src, dst, length, length);
        }

        /// <summary>An array index outside its bounds.</summary>
        public static void bound()
        {
            throw new IndexOutOfRangeException();
        }
    }

    /// <summary>Firmware utilities: memory copy, string compare and value formatting.</summary>
    public static unsafe class FWUtils
    {
        public enum IecType { BYTE }

        public static void MemCopy(byte* dst, byte* src, int length)
        {
            Buffer.MemoryCopy(src, dst, length, length);
        }

        /// <summary>Compares two zero-terminated strings byte by byte, as strcmp does.</summary>
        public static int StringCompare(byte* s1, byte* s2)
        {
            while (*s1 != 0 && *s1 == *s2)
            {
                s1++;
                s2++;
            }
            return *s1 - *s2;
        }

        public static void ValueToString(ref IecStringEx dst, IecType type, ref IecStringEx format, void* value)
        {
            ValueToString(out _, ref dst, type, ref format, value);
        }

        /// <summary>
        /// Formats the value with a printf-like FORMAT (%[0][width]d, u, x, X or o; empty means
        /// %d). The result is cut to the destination, and flag is false if it did not fit or the
        /// format was not understood.
        /// </summary>
        public static void ValueToString(out bool flag, ref IecStringEx dst, IecType type, ref IecStringEx format, void* value)
        {
            ulong v = *(byte*)value;
            string fmt = new string((sbyte*)format.GetIecString(), 0, Math.Max((int)format.currentLength, 0));
            if (fmt.Length == 0) fmt = "%d";
            string result = "";
            flag = true;
            for (int i = 0; i < fmt.Length; i++)
            {
                if (fmt[i] != '%' || i + 1 == fmt.Length)
                {
                    result += fmt[i];
                    continue;
                }
                int j = i + 1;
                bool zero = fmt[j] == '0';
                int width = 0;
                while (j < fmt.Length && char.IsDigit(fmt[j])) width = width * 10 + (fmt[j++] - '0');
                string digits;
                switch (j < fmt.Length ? fmt[j] : ' ')
                {
                    case 'd': case 'u': digits = v.ToString(CultureInfo.InvariantCulture); break;
                    case 'x': digits = v.ToString("x"); break;
                    case 'X': digits = v.ToString("X"); break;
                    case 'o': digits = Convert.ToString((long)v, 8); break;
                    case '%': digits = "%"; break;
                    default: flag = false; digits = ""; break;
                }
                result += digits.PadLeft(width, zero ? '0' : ' ');
                i = j;
            }
            if (result.Length > dst.maximumLength) flag = false;
            IecStringEx.Copy(result, ref dst, false);
        }
    }
}
