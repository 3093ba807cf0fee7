/*
 * Wraps TraceItem in a DBEnum backed by int, so a trace kind can be stored as an integer and read
 * back as the enum. Each kind gets its own single-bit value, from 0x1 for CommandText up to 0x200
 * for Exception. Converting from TraceItem goes through a switch that yields one of these ints,
 * and that int then becomes a DBTraceValue through the int conversion. The explicit conversion the
 * other way returns EnumValue.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;
using Dorlevel.Diagnostics;

namespace Dorlevel.DAL.Common.RCP
{
    /// <summary>
    /// Veritabanindan okunan trace tipini enum degerine cevirir
    /// </summary>
    public class DBTraceValue : DBEnum<TraceItem, int>
    {
        public DBTraceValue()
        {
        }

        public DBTraceValue(int value)
            : base(value)
        {
        }

        public DBTraceValue(TraceItem value)
            : base(value)
        {
        }

        public static implicit operator DBTraceValue(int value)
        {
            return new DBTraceValue(value);
        }

        public static implicit operator DBTraceValue(TraceItem value)
        {
            // Each case returns an int, so the compiler applies the implicit int operator above.
            // For example, TraceItem.WCF gives 0x10 and thus new DBTraceValue(16). Any member not
            // listed falls to CommandText's 0x1.
            switch (value)
            {
                case TraceItem.CommandText:
                    return COMMANDTEXT_BYTE;
                case TraceItem.ObjectEvent:
                    return OBJECTEVENT_BYTE;
                case TraceItem.ObjectMethod:
                    return OBJECTMETHOD_BYTE;
                case TraceItem.CustomInfo:
                    return CUSTOMINFO_BYTE;
                case TraceItem.WCF:
                    return WCF_BYTE;
                case TraceItem.WF:
                    return WF_BYTE;
                case TraceItem.Caching:
                    return CACHING_BYTE;
                case TraceItem.AJM:
                    return AJM_BYTE;
                case TraceItem.Report:
                    return REPORT_BYTE;
                case TraceItem.Exception:
                    return EXCEPTION_BYTE;
                default:
                    return COMMANDTEXT_BYTE;
            }
        }

        public static explicit operator TraceItem(DBTraceValue value)
        {
            return value.EnumValue;
        }

        protected override IEnumerable<int> GetEnumValues()
        {
            // Lists the ten stored values in the same order as the switch cases, starting with
            // CommandText.
            yield return COMMANDTEXT_BYTE;
            yield return OBJECTEVENT_BYTE;
            yield return OBJECTMETHOD_BYTE;
            yield return CUSTOMINFO_BYTE;
            yield return WCF_BYTE;
            yield return WF_BYTE;
            yield return CACHING_BYTE;
            yield return AJM_BYTE;
            yield return REPORT_BYTE;
            yield return EXCEPTION_BYTE;
        }

        #region Byte<->TraceItem Values
        /// <summary>
        /// Each constant is a distinct power of two, so no two trace kinds share a bit.
        /// </summary>
        private const int COMMANDTEXT_BYTE = 0x1;
        private const int OBJECTEVENT_BYTE = 0x2;
        private const int OBJECTMETHOD_BYTE = 0x4;
        private const int CUSTOMINFO_BYTE = 0x8;
        private const int WCF_BYTE = 0x10;
        private const int WF_BYTE = 0x20;
        private const int CACHING_BYTE = 0x40;
        private const int AJM_BYTE = 0x80;
        private const int REPORT_BYTE = 0x100;
        private const int EXCEPTION_BYTE = 0x200;
        #endregion
    }
}
