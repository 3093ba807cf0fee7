/*
 * Maps a CRM customer's candidate and opportunity records onto typed properties, reading and
 * writing each column by its numeric field index through the base class. Two enum properties wrap
 * the raw type and status columns and convert on every access, so the stored byte and char stay
 * the only stored values. A UI subclass adds a date column, read-only string columns, two
 * code-and-description strings built in code, and three image-button properties whose arguments
 * are column expressions.
 */
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "DAL class for Candidate@Opportunity records of Crm Customer", "CRMCARIADAYFIRSAT", 2)]
    public class CRMCariAdayFirsatDAL : NECODALRoot
    {
        [NECODALProperty(0, "CARI_KOD")]
        public string CustomerCode
        {
            get { return GetValue<string>(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "TIP")]
        public byte RecType
        {
            get { return GetValue<byte>(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "KOD")]
        public string Code
        {
            get { return GetValue<string>(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "SATASAMAKOD")]
        public short SalesLevelCode
        {
            get { return GetValue<short>(3); }
            set { SetFieldValue(3, value); }
        }

        [NECODALProperty(4, "SATASAMASI")]
        public string SalesLevelDesc
        {
            get { return GetValue<string>(4); }
            set { SetFieldValue(4, value); }
        }

        [NECODALProperty(5, "KAPANISTARIHI")]
        public DateTime CloseDate
        {
            get { return GetValue<DateTime>(5); }
            set { SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "OLASILIK")]
        public double Probability
        {
            get { return GetValue<double>(6); }
            set { SetFieldValue(6, value); }
        }

        [NECODALProperty(7, "DURUM")]
        public char State
        {
            get { return GetValue<char>(7); }
            set { SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "PAZAKTKOD")]
        public string MarketingActivityCode
        {
            get { return GetValue<string>(8); }
            set { SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "SATISDEGER")]
        public double SalesValue
        {
            get { return GetValue<double>(9); }
            set { SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "KAYIPNEDENKOD")]
        public string CauseOfLossCode
        {
            get { return GetValue<string>(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "KAYIPNEDENI")]
        public string CauseOfLossDesc
        {
            get { return GetValue<string>(11); }
            set { SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "CRMKULKOD")]
        public string CrmUserCode
        {
            get { return GetValue<string>(12); }
            set { SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "CRMKULISIM")]
        public string CrmUserName
        {
            get { return GetValue<string>(13); }
            set { SetFieldValue(13, value); }
        }

        [NECODALProperty(14, "ACIKLAMA")]
        public string LeadOppDesc
        {
            get { return GetValue<string>(14); }
            set { SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "PAZAKTISIM")]
        public string MarketingActivityName
        {
            get { return GetValue<string>(15); }
            set { SetFieldValue(15, value); }
        }

        /// <summary>
        /// This property has no field of its own. The getter turns the stored TIP byte into the
        /// enum through DBCandOppRecordType, and the setter converts back and goes through RecType,
        /// so field 1 is what gets written. Index 20 lies outside the 0 to 15 range of stored
        /// columns.
        /// </summary>
        [EnumColExpression(20, "RecordType", "TIP", typeof(DBCandOppRecordType))]
        public CandOppRecordType RecordType
        {
            get { return new DBCandOppRecordType(RecType).EnumValue; }
            set { RecType = new DBCandOppRecordType(value).ObjectValue; }
        }

        /// <summary>
        /// Same pattern over the DURUM char at field 7. Setting State and then reading Status, or
        /// the reverse, always reflects the one shared value.
        /// </summary>
        [EnumColExpression(21, "Status", "DURUM", typeof(DBCRMAdayFirsatStatus))]
        public CRMAdayFirsatStatus Status
        {
            get { return new DBCRMAdayFirsatStatus(State).EnumValue; }
            set { State = new DBCRMAdayFirsatStatus(value).ObjectValue; }
        }
    }

    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "Extended DAL of CRMCariAdayFirsatDAL that implements enumerations.", "CRMCARIADAYFIRSAT", 2)]
    public class UICRMCariAdayFirsatDAL : CRMCariAdayFirsatDAL
    {
        [NECODALProperty(25, "D_YEDEK1")]
        public DateTime EstimatedClosingDate
        {
            // Reads field 25 through GetFieldDateValue, unlike the base class's CloseDate, which
            // uses GetValue<DateTime>.
            get { return GetFieldDateValue(25); }
            set { SetFieldValue(25, value); }
        }

        /// <summary>
        /// Getter-only columns with no setter in this class; fields 30 and 31 are only read, with
        /// GetValue&lt;string&gt;.
        /// </summary>
        [RTMColumnExpression(30, "RECORDTYPEASSTRING")]
        public string RECORDTYPEASSTRING { get { return GetValue<string>(30); } }

        [RTMColumnExpression(31, "STATUSASSTRING")]
        public string STATUSASSTRING { get { return GetValue<string>(31); } }

        /// <summary>
        /// Built in code from fields 3 and 4 rather than read from field 32. With code 5 and
        /// description "Hot" it yields "5-Hot", and the dash is always present.
        /// </summary>
        [RTMColumnExpression(32, "SALESLEVELCODEDESC")]
        public string SALESLEVELCODEDESC { get { return GetValue<short>(3).ToString() + "-" + GetValue<string>(4); } }

        /// <summary>
        /// String concatenation treats a null part as empty. A missing code with description
        /// "Price" gives "-Price", and two nulls give just "-".
        /// </summary>
        [RTMColumnExpression(33, "CAUSEOFLOSSCODEDESC")]
        public string CAUSEOFLOSSCODEDESC { get { return GetValue<string>(10) + "-" + GetValue<string>(11); } }

        /// <summary>
        /// The property always returns an empty string. The attribute carries the image path, the
        /// command name and an expression that joins TIP, KOD and CARI_KOD with commas as the
        /// button's argument.
        /// </summary>
        [ImgButtonExpression(100, "DOSALEACTIVITY",
            "'NImages/CRM/add_activitiy_16x16.png'",
            "'DOSALEACTIVITY'",
            "TIP+','+KOD+','+CARI_KOD")]
        public string DoSaleActivity { get { return System.String.Empty; } }

        [ImgButtonExpression(101, "SELECTRECORD",
            "'NImages/go.png'",
            "'SELECTRECORD'",
            "TIP+','+KOD")]
        public string SelectRecord { get { return System.String.Empty; } }

        /// <summary>
        /// This argument adds CRMKULKOD and DURUM after the type and code. Reordering these columns
        /// shifts the comma-separated positions of every value.
        /// </summary>
        [ImgButtonExpression(102, "CHANGERECORD",
            "'NImages/cari_yonlendir.png'",
            "'CHANGERECORD'",
            "TIP+','+KOD+','+CRMKULKOD+','+DURUM")]
        public string ChangeRecord { get { return System.String.Empty; } }
    }
}
