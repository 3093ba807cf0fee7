/*
 * Maps a check and note log row: thirteen stored columns at field ids 0 to 12, read and written
 * through the GetField and SetFieldValue accessors, and six enum views at ids 13 to 18 that store
 * nothing themselves. Each view's getter wraps its raw char or byte column in a DB enum type and
 * returns EnumValue; its setter wraps the enum and writes ObjectValue back into that same column.
 * A raw property and its view are two handles on one field, so setting Status, for example,
 * changes InternalStatus.
 */
using System;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.B2B.Reports;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    /// <summary>
    ///<para>Class Name: TblCekSenLogDAL</para>
    ///</summary>    
    [Serializable]
    [RCDesc(0, "TBLCEKSENLOG")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCEKSENLOG", "TBLCEKSENLOG", 6)]
    public abstract class TblCekSenLogDAL : NECODALRoot
    {
        /// <summary>Column Name: TURU    </summary>
        [NECODALProperty(0, "TURU")]
        public byte CheckPromissoryNoteType
        {
            // Raw TURU byte; LogModuleType at id 18 reads and writes this same field through
            // DBLogModuleType.
            get { return GetFieldByteValue(0); }
            set { SetFieldValue(0, value); }
        }

        /// <summary>Column Name: SC_NO    </summary>
        [NECODALStrProperty(1, "SC_NO", 15)]
        public string CheckPromissoryNoteNumber
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        /// <summary>Column Name: SC_YERI    </summary>
        [NECODALProperty(2, "SC_YERI")]
        public char InternalPlaceCode
        {
            // Raw SC_YERI char, also exposed as PlaceType at id 13.
            get { return GetFieldCharValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary>Column Name: SC_SONDUR    </summary>
        [NECODALProperty(3, "SC_SONDUR")]
        public char InternalStatus
        {
            // Raw SC_SONDUR char, also exposed as Status at id 14.
            get { return GetFieldCharValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>Column Name: TARIH    </summary>
        [NECODALProperty(4, "TARIH")]
        public DateTime Date
        {
            get { return GetFieldDateValue(4); }
            set { SetFieldValue(4, value); }
        }

        /// <summary>Column Name: KOD    </summary>
        [NECODALStrProperty(5, "KOD", 35)]
        public string IssuedToCode
        {
            get { return GetFieldStringValue(5); }
            set { SetFieldValue(5, value); }
        }

        /// <summary>Column Name: INCKEYNO    </summary>
        [NECODALProperty(6, "INCKEYNO", true)]
        public int IncKeyNo
        {
            // Only this column passes true as the third NECODALProperty argument.
            get { return GetFieldIntegerValue(6); }
            set { SetFieldValue(6, value); }
        }

        /// <summary>Column Name: ISLEM    </summary>
        [NECODALProperty(7, "ISLEM")]
        public byte InternalOperation
        {
            // ISLEM has no enum view in this class, so callers get the raw byte.
            get { return GetFieldByteValue(7); }
            set { SetFieldValue(7, value); }
        }

        /// <summary>Column Name: SC_ALB_NO    </summary>
        [NECODALStrProperty(8, "SC_ALB_NO", 15)]
        public string ReceivedSlipNo
        {
            get { return GetFieldStringValue(8); }
            set { SetFieldValue(8, value); }
        }

        /// <summary>Column Name: SC_VERB_NO    </summary>
        [NECODALStrProperty(9, "SC_VERB_NO", 15)]
        public string IssuedSlipNo
        {
            get { return GetFieldStringValue(9); }
            set { SetFieldValue(9, value); }
        }

        /// <summary>Column Name: DEVIR    </summary>
        [NECODALProperty(10, "DEVIR")]
        public char InternalManualRecord
        {
            // Raw DEVIR char, also exposed as ManuelRecord at id 15 through DBYesNo.
            get { return GetFieldCharValue(10); }
            set { SetFieldValue(10, value); }
        }

        /// <summary>Column Name: SC_NEREDEN    </summary>
        [NECODALProperty(11, "SC_NEREDEN")]
        public char InternalFrom
        {
            // Raw SC_NEREDEN char, viewed as From at id 16.
            get { return GetFieldCharValue(11); }
            set { SetFieldValue(11, value); }
        }

        /// <summary>Column Name: SC_NEREYE    </summary>
        [NECODALProperty(12, "SC_NEREYE")]
        public char InternalTo
        {
            // Raw SC_NEREYE char, viewed as To at id 17.
            get { return GetFieldCharValue(12); }
            set { SetFieldValue(12, value); }
        }

        /// <summary>
        /// The column string SC_YERI names the same column InternalPlaceCode maps, which is the
        /// field this view reads and writes.
        /// </summary>
        [EnumColExpression(13, "PlaceType", "SC_YERI", typeof(DBPlaceType))]
        public PlaceType PlaceType
        {
            // Each read builds a new DBPlaceType from the current char, so nothing is cached and a
            // change to InternalPlaceCode shows at once.
            get { return new DBPlaceType(InternalPlaceCode).EnumValue; }
            // Writes ObjectValue, the char form of the enum, back into SC_YERI.
            set { InternalPlaceCode = new DBPlaceType(value).ObjectValue; }
        }

        [EnumColExpression(14, "Status", "SC_SONDUR", typeof(DBCheckPromissoryNoteStatus))]
        public CheckPromissoryNoteStatus Status
        {
            // Same pattern as PlaceType, turning the SC_SONDUR char into CheckPromissoryNoteStatus
            // on every read.
            get { return new DBCheckPromissoryNoteStatus(InternalStatus).EnumValue; }
            set { InternalStatus = new DBCheckPromissoryNoteStatus(value).ObjectValue; }
        }

        [EnumColExpression(15, "ManuelRecord", "DEVIR", typeof(DBYesNo))]
        public YesNo ManuelRecord
        {
            // The DEVIR char is turned into YesNo by DBYesNo on each read.
            get { return new DBYesNo(InternalManualRecord).EnumValue; }
            set { InternalManualRecord = new DBYesNo(value).ObjectValue; }
        }

        [EnumColExpression(16, "From", "SC_NEREDEN", typeof(DBPlaceType))]
        public PlaceType From
        {
            // From and To use the same DBPlaceType mapping as PlaceType, each on its own column.
            get { return new DBPlaceType(InternalFrom).EnumValue; }
            set { InternalFrom = new DBPlaceType(value).ObjectValue; }
        }

        [EnumColExpression(17, "To", "SC_NEREYE", typeof(DBPlaceType))]
        public PlaceType To
        {
            get { return new DBPlaceType(InternalTo).EnumValue; }
            set { InternalTo = new DBPlaceType(value).ObjectValue; }
        }

        [EnumColExpression(18, "LogModuleType", "TURU", typeof(DBLogModuleType))]
        public LogModuleType LogModuleType
        {
            // The TURU byte goes through DBLogModuleType, whose listed codes are 1 to 4.
            get { return new DBLogModuleType(CheckPromissoryNoteType).EnumValue; }
            set { CheckPromissoryNoteType = new DBLogModuleType(value).ObjectValue; }
        }
    }
}
