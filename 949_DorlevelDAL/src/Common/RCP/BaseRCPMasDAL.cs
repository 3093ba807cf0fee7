/*
 * Maps a master row to typed properties, each reading and writing a numbered field slot through
 * the base class accessors, with the slot number in every attribute matching the index its getter
 * and setter use. The status column is stored once as a byte and exposed again as an enum through
 * a converter. The class carries RCDesc but no NECODALClass attribute, so the table binding comes
 * from the classes derived from it, such as TblRCPMasDAL.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Common.RCP
{
    [Serializable]
    [RCDesc(0, "BaseRCPMasDAL")]
    public class BaseRCPMasDAL : NECODALRoot
    {
        /// <summary>
        /// Read through the generic GetValue&lt;Guid&gt; instead of a typed field helper like the
        /// other properties.
        /// </summary>
        [NECODALProperty(0, "RECID")]
        public Guid RecordId
        {
            get { return GetValue<Guid>(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALStrProperty(1, "DESCRIPTION", 255)]
        public string Description
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "STARTTIME")]
        public DateTime StartTime
        {
            get { return GetFieldDateValue(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "STOPTIME")]
        public DateTime StopTime
        {
            get { return GetFieldDateValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>
        /// The getter reads slot 4 through the small-integer helper, while the setter stores the
        /// int as given.
        /// </summary>
        [NECODALProperty(4, "KULLANICI_KODU")]
        public int UserId
        {
            get { return GetFieldSmallIntValue(4); }
            set { SetFieldValue(4, value); }
        }

        /// <summary>
        /// Raw storage behind StatusEnum; both properties end up reading and writing slot 5.
        /// </summary>
        [NECODALProperty(5, "STATUS")]
        public Byte StatusAsByte
        {
            get { return GetFieldByteValue(5); }
            set { SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "C_YEDEK1")]
        public string C_YEDEK1
        {
            get { return GetFieldStringValue(6); }
            set { SetFieldValue(6, value); }
        }

        [NECODALProperty(7, "C_YEDEK2")]
        public string C_YEDEK2
        {
            get { return GetFieldStringValue(7); }
            set { SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "I_YEDEK1")]
        public int I_YEDEK1
        {
            get { return GetFieldIntegerValue(8); }
            set { SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "I_YEDEK2")]
        public int I_YEDEK2
        {
            get { return GetFieldIntegerValue(9); }
            set { SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "F_YEDEK1")]
        public double F_YEDEK1
        {
            get { return GetFieldDoubleValue(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "F_YEDEK2")]
        public double F_YEDEK2
        {
            get { return GetFieldDoubleValue(11); }
            set { SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "D_YEDEK1")]
        public DateTime D_YEDEK1
        {
            get { return GetFieldDateValue(12); }
            set { SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "D_YEDEK2")]
        public DateTime D_YEDEK2
        {
            get { return GetFieldDateValue(13); }
            set { SetFieldValue(13, value); }
        }

        [NECODALProperty(14, "V_YEDEK1")]
        public string V_YEDEK1
        {
            get { return GetFieldStringValue(14); }
            set { SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "V_YEDEK2")]
        public string V_YEDEK2
        {
            get { return GetFieldStringValue(15); }
            set { SetFieldValue(15, value); }
        }

        /// <summary>
        /// Expression index 23 declares a column over STATUS using DBMasterTraceStatus as
        /// converter. The getter converts StatusAsByte into the enum, and the setter converts back
        /// and writes through StatusAsByte, so slot 5 stays the only stored value and the two
        /// properties never disagree.
        /// </summary>
        [EnumColExpression(23,
            "MasterTraceStatusCol",
            "STATUS", typeof(DBMasterTraceStatus))]
        public MasterTraceStatus StatusEnum
        {
            get { return new DBMasterTraceStatus(StatusAsByte).EnumValue; }
            set { StatusAsByte = new DBMasterTraceStatus(value).ObjectValue; }
        }

        /// <summary>
        /// Slots 100 and 101 are numbered apart from the 0 to 15 range used by the other stored
        /// columns.
        /// </summary>
        [NECODALProperty(100, "KULLANICI_ISIM")]
        public string UserName
        {
            get { return GetFieldStringValue(100); }
            set { SetFieldValue(100, value); }
        }

        [NECODALProperty(101, "ISIM_SOYAD")]
        public string NameSurname
        {
            get { return GetFieldStringValue(101); }
            set { SetFieldValue(101, value); }
        }
    }
}
