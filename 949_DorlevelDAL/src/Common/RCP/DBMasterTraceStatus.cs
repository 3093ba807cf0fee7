/*
 * Maps MasterTraceStatus to the byte codes kept in the database, using the DBEnum base for
 * conversion and adding bool shortcuts. Here byte 0 is completed and 1 is not completed, so a true
 * bool becomes 0 and a false bool becomes 1.
 */
using System;
using System.Collections.Generic;
using static Dorlevel.Diagnostics.TraceBeginEndData;


namespace Dorlevel.DAL.Common.RCP
{
    /// <summary>
    /// Ana izleme durumunu (MasterTraceStatus) veritabanýnda saklanan byte deðerleriyle eþleþtirir.
    /// </summary>
    public class DBMasterTraceStatus : DBEnum<MasterTraceStatus, byte>
    {
        #region Constructors
        public DBMasterTraceStatus()
            : base() { }

        public DBMasterTraceStatus(byte value)
            : base(value) { }

        public DBMasterTraceStatus(MasterTraceStatus value)
            : base(value) { }
        #endregion

        #region public operators

        //Gerçek DatabaseValue'den DBMasterTraceStatus'a dönüþüm:
        //Business code boyunca bu enum'u kullanýnca bu operatorler devreye girecek
        public static implicit operator DBMasterTraceStatus(byte value)
        {
            return new DBMasterTraceStatus(value);
        }

        /// <summary>
        /// Maps a bool to the stored byte, not to the enum: true becomes COMP_BYTE (0) and false
        /// becomes NOT_COMP_BYTE (1).
        /// </summary>
        public static implicit operator DBMasterTraceStatus(bool value)
        {
            if (value == false)
                return new DBMasterTraceStatus(NOT_COMP_BYTE);
            else
                return new DBMasterTraceStatus(COMP_BYTE);

        }

        //DBMasterTraceStatus'dan enum deðerine dönüþüm
        public static explicit operator bool(DBMasterTraceStatus value)
        {
            // Only MasterTraceStatus.Completed converts to true. Every other enum value converts
            // to false.
            return value.EnumValue.Equals(MasterTraceStatus.Completed);
        }
        #endregion

        #region DBEnum Members
        /// <summary>
        /// The byte codes this type yields: 0 first, then 1.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return COMP_BYTE;
            yield return NOT_COMP_BYTE;
        }
        #endregion

        private const byte COMP_BYTE = 0;
        private const byte NOT_COMP_BYTE = 1;
    }
}
