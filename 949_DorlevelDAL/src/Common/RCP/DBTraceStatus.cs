using System;
using System.Collections.Generic;
using static Dorlevel.Diagnostics.TraceBeginEndData;

namespace Dorlevel.DAL.Common.RCP   
{
    /// <summary>
    /// Ýzleme tipini (TraceType) veritabanýnda saklanan byte deðerleriyle eþleþtirir.
    /// </summary>
    public class DBTraceStatus : DBEnum<TraceType, byte>
    {
        #region Constructors
        public DBTraceStatus()
            : base() { }

        public DBTraceStatus(byte value)
            : base(value) { }

        public DBTraceStatus(TraceType value)
            : base(value) { }
        #endregion

        #region public operators

        //Gerçek DatabaseValue'den DBTraceStatus'a dönüþüm:
        //Business code boyunca bu enum'u kullanýnca bu operatorler devreye girecek
        public static implicit operator DBTraceStatus(byte value)
        {
            return new DBTraceStatus(value);
        }

        /// <summary>
        /// true is stored as 1 (COMP_BYTE) and false as 0 (NOT_COMP_BYTE).
        /// </summary>
        public static implicit operator DBTraceStatus(bool value)
        {
            if (value == false)
                return new DBTraceStatus(NOT_COMP_BYTE);
            else
                return new DBTraceStatus(COMP_BYTE);

        }

        //DBTraceStatus'dan enum deðerine dönüþüm
        public static explicit operator bool(DBTraceStatus value)
        {
            // Only End (the completed trace) converts to true; Begin gives false.
            return value.EnumValue.Equals(TraceType.End);
        }
        #endregion

        #region DBEnum Members
        /// <summary>
        /// Only the bytes 1 and 0 are known codes, paired by position with TraceType: Begin is not
        /// completed (0), End is completed (1).
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return NOT_COMP_BYTE;
            yield return COMP_BYTE;
        }
        #endregion

        /// <summary>
        /// These bytes are the reverse of DBMasterTraceStatus, where completed is 0.
        /// </summary>
        private const byte COMP_BYTE = 1;
        private const byte NOT_COMP_BYTE = 0;
    }
}
