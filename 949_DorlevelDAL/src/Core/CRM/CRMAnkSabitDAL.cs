/*
 * Describes CRM survey records as typed views over the numbered field slots of NECODALRoot: a
 * status wrapper that turns the one-character DURUM code into CRMANKSABITStatus, a table record,
 * and a chain of subclasses that keep its columns but bind to other sources named in NECODALClass
 * and add screen-only columns. Every property reads and writes its slot through GetField*Value and
 * SetFieldValue, so the slot number in an attribute must equal the one in its accessors.
 * Enum-typed properties own no storage; they convert to and from the raw char property beside them
 * on each access. A separate abstract view exposes survey, content and option columns side by side
 * in one row.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// DBCRMANKSABITStatus
    /// </summary>
    public class DBCRMANKSABITStatus : DBEnum<CRMANKSABITStatus, char>
    {
        /// <summary>
        /// All three constructors hand an empty value, a stored char or an enum value straight to
        /// DBEnum, which does the mapping; none of them uses the switch below.
        /// </summary>
        public DBCRMANKSABITStatus() : base() { }
        public DBCRMANKSABITStatus(char value) : base(value) { }
        public DBCRMANKSABITStatus(CRMANKSABITStatus value) : base(value) { }

        /// <summary>
        /// Lets a raw DURUM char be used wherever the wrapper is expected.
        /// </summary>
        public static implicit operator DBCRMANKSABITStatus(char value) { return new DBCRMANKSABITStatus(value); }
        /// <summary>
        /// Maps each enum member to its stored code: Active to 'A', Inactive to 'I', Editing to
        /// 'U'. The returned char becomes a wrapper through the char operator above.
        /// </summary>
        public static implicit operator DBCRMANKSABITStatus(CRMANKSABITStatus value)
        {
            switch (value)
            {
                case CRMANKSABITStatus.Active:
                    return ACTIVE_TRK_CHAR;

                case CRMANKSABITStatus.Inactive:
                    return INACTIVE_TRK_CHAR;

                case CRMANKSABITStatus.Editing:
                    return EDITING_TRK_CHAR;

                // Any other enum value, including one cast from an undefined integer, is stored as
                // 'A', the same as Active.
                default:
                    return ACTIVE_TRK_CHAR;
            }
        }

        /// <summary>
        /// Single-character codes held in the DURUM column; GetEnumValues lists each of them.
        /// </summary>
        const char ACTIVE_TRK_CHAR = 'A';
        const char INACTIVE_TRK_CHAR = 'I';
        const char EDITING_TRK_CHAR = 'U';

        /// <summary>
        /// Gives DBEnum the three codes in the order A, I, U; a new status needs a constant, a case
        /// in the switch and an entry here.
        /// </summary>
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return ACTIVE_TRK_CHAR;
            yield return INACTIVE_TRK_CHAR;
            yield return EDITING_TRK_CHAR;
        }
    }

    /// <summary>
    /// TBLCRMANKSABITDAL
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCRMANKSABIT", "TBLCRMANKSABIT", new int[] { 0 })]
    public class TBLCRMANKSABITDAL : NECODALRoot, TSCommonDALFields.IBranchEntityStdColumns, IInsertUpdateStdColumn
    {
        [NECODALStrProperty(0, "ANKETKODU", 15)] public String SurveyCode { get { return GetFieldStringValue(0); } set { SetFieldValue(0, value); } }
        [NECODALStrProperty(3, "KONU", 100)] public String SurveySubject { get { return GetFieldStringValue(3); } set { SetFieldValue(3, value); } }
        [NECODALStrProperty(4, "GRUPKODU", 8)] public String GroupCode { get { return GetFieldStringValue(4); } set { SetFieldValue(4, value); } }
        [NECODALDateProperty(5, "BASTARIH", DateTimeFormat.Date)] public DateTime BeginDate { get { return GetFieldDateValue(5); } set { SetFieldValue(5, value); } }
        [NECODALDateProperty(6, "BITTARIH", DateTimeFormat.Date)] public DateTime EndDate { get { return GetFieldDateValue(6); } set { SetFieldValue(6, value); } }
        [NECODALProperty(7, "ACIKLAMA")] public String Explanation { get { return GetFieldStringValue(7); } set { SetFieldValue(7, value); } }
        // Raw status char as stored in DURUM; Status at slot 9 is the typed view of this same
        // column, so writing either one changes the other.
        [NECODALProperty(8, "DURUM")] public Char StatusAsChar { get { return GetFieldCharValue(8); } set { SetFieldValue(8, value); } }
        // Has no slot of its own: the getter wraps StatusAsChar and reads EnumValue, and the
        // setter wraps the enum and writes ObjectValue back into slot 8. The setter uses the enum
        // constructor, so DBEnum's mapping, not the switch in the implicit operator, picks the
        // char.
        [EnumColExpression(9, "Status", "DURUM", typeof(DBCRMANKSABITStatus))] public CRMANKSABITStatus Status { get { return (new DBCRMANKSABITStatus(StatusAsChar)).EnumValue; } set { StatusAsChar = (new DBCRMANKSABITStatus(value)).ObjectValue; } }
        // Raw WEBKULLANIM char; slot 15 below reads the same column as YesNo through DBYesNo.
        [NECODALProperty(10, "WEBKULLANIM")] public Char EnetsisUsage { get { return GetFieldCharValue(10); } set { SetFieldValue(10, value); } }
        // Declared as slot 15 although it sits between slots 10 and 11; like Status it stores
        // nothing itself and round-trips through EnetsisUsage.
        [EnumColExpression(15, "EDorlevelUsageAsBool", "WEBKULLANIM", typeof(DBYesNo))] public YesNo EDorlevelUsageAsBool { get { return (new DBYesNo(EnetsisUsage)).EnumValue; } set { EnetsisUsage = (new DBYesNo(value)).ObjectValue; } }
        [NECODALStrProperty(11, "PROJE_KODU", 15)] public String ProjectCode { get { return GetFieldStringValue(11); } set { SetFieldValue(11, value); } }
        [NECODALProperty(12, "ANKETHTMLBASLIK")] public String SurveyHtmlTitle { get { return GetFieldStringValue(12); } set { SetFieldValue(12, value); } }
        [NECODALProperty(13, "ONAYTIPI")] public String WorkPlaceApprovalType { get { return GetFieldStringValue(13); } set { SetFieldValue(13, value); } }
        [NECODALProperty(14, "ONAYNUM")] public Int32 WorkPlaceApprovalID { get { return GetFieldIntegerValue(14); } set { SetFieldValue(14, value); } }

        // Audit columns use slots 1000 to 1003, the same numbers as ReportingGroupDAL, and branch
        // and entity use 1010 and 1011, as in TSReportingGroupDAL.
        [InsertUser] public String InsertOwner { get { return GetFieldStringValue(1000); } set { SetFieldValue(1000, value); } }
        [InsertDateTime] public DateTime InsertDateTime { get { return GetFieldDateValue(1001); } set { SetFieldValue(1001, value); } }
        [UpdateUser] public String UpdateOwner { get { return GetFieldStringValue(1002); } set { SetFieldValue(1002, value); } }
        [UpdateDateTime] public DateTime UpdateDateTime { get { return GetFieldDateValue(1003); } set { SetFieldValue(1003, value); } }
        [TSCommonDALFields.Branch] public Int32 BranchId { get { return GetFieldIntegerValue(1010); } set { SetFieldValue(1010, value); } }
        [TSCommonDALFields.Entity] public Int32 EntityId { get { return GetFieldIntegerValue(1011); } set { SetFieldValue(1011, value); } }
        // No storage: the getter builds a new EntityBranchId over this record on each call, and
        // the setter gets such a wrapper from the getter and passes the value to its Assign.
        [EntityBranchIdExpression] public EntityBranchId EntityBranchId { get { return new EntityBranchId(this); } set { EntityBranchId.Assign(value); } }

    }
    /// <summary>
    /// CRMANKSABITDAL
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMANKSABIT", "CRMANKSABIT", new int[] { 0 })]
    public class CRMANKSABITDAL : TBLCRMANKSABITDAL
    {
    }
    /// <summary>
    /// UICRMANKSABITDAL
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMANKSABITEKR", "CRMANKSABITEKR", new int[] { 0 })]
    [RCDesc(0, "CRMANKSABITEKR")]
    public class UICRMANKSABITDAL : CRMANKSABITDAL
    {
        // Screen button column: the attribute carries the image path, the command name
        // SELECTSURVEY and ANKETKODU as the column passed with it. The property itself returns an
        // empty string and holds no data.
        [ImgButtonExpression(99, "SELECTSURVEY", "'NImages/go.png'", "'SELECTSURVEY'", "ANKETKODU")] public String SelectSurvey { get { return string.Empty; } }
        // Computed display text read with GetValue<String> from slot 100 rather than with
        // GetFieldStringValue; it has no setter.
        [RTMColumnExpression(100, "STATUSASSTRING")] public String STATUSASSTRING { get { return GetValue<String>(100); } }
		// Slots 101 and 102 are get-only, and their attributes carry two extra flags that the
		// writable table columns above do not.
		[NECODALProperty(101, "CLC_KATACIKLAMA", false, true)]public String CategoryDescription { get { return GetFieldStringValue(101); } }
        [NECODALProperty(102, "CLC_PROJEACIKLAMA", false, true)] public String ProjectDescription { get { return GetFieldStringValue(102); } }
    }
    /// <summary>
    /// UICRMANKSABITKATILIMCIEKRDAL
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMANKSABITKATILIMCIEKR", "CRMANKSABITKATILIMCIEKR", new int[] { 0 })]
    [RCDesc(0, "CRMANKSABITKATILIMCIEKR")]
    public class UICRMANKSABITKATILIMCIEKRDAL : UICRMANKSABITDAL
    {
        // Counts and grades in slots 110 to 114 are get-only and are read as int or double, so
        // nothing in this class writes them back.
        [NECODALProperty(110, "TOTALUSERCOUNT", false, true)] public Int32 TotalUserCount { get { return GetFieldIntegerValue(110); } }
        [NECODALProperty(111, "TOTALCUSTCOUNT", false, true)] public Int32 TotalCustomerCount { get { return GetFieldIntegerValue(111); } }
        // Second button, with command NEWPARTICIPIANT and ANKETKODU; like SelectSurvey it returns
        // an empty string.
        [ImgButtonExpression(112, "NEWPARTICIPIANT", "'NImages/CRM/anket_cevap_bilgi_girisi_16x16.png'", "'NEWPARTICIPIANT'", "ANKETKODU")] public String NewParticipiant { get { return string.Empty; } }
        [NECODALProperty(113, "ANKETPUAN", false, true)] public double SurveyGrade { get { return GetFieldDoubleValue(113); } }
        [NECODALProperty(114, "ORTALAMAPUAN", false, true)] public double SurveyAverageGrade { get { return GetFieldDoubleValue(114); } }
    }
    /// <summary>
    /// UICRMANKSABITDEFINITIONEKRDAL
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMANKSABITKATILIMCIEKR", "CRMANKSABITKATILIMCIEKR", new int[] { 0 })]
    [RCDesc(0, "CRMANKSABITKATILIMCIEKR")]
    public class UICRMANKSABITDEFINITIONEKRDAL : UICRMANKSABITKATILIMCIEKRDAL
    {
    }
    /// <summary>
    ///base view for survey contents
    ///ANKSBTCRMOTRV2_P
    /// CRMAnkSabitOtrBaseDAL   "CRMANKSABITOTR", "CRMANKSABITOTR"
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMANKSABITOTR", "CRMANKSABITOTR", new int[] { })]
    [RCDesc(0, "CRMANKSABITOTR")]
    public abstract class CRMAnkSabitOtrBaseDAL : NECODALRoot
    {
        // Abstract, and its class attribute has an empty index array, unlike the survey table
        // classes. Slots 0 to 13 carry survey and project fields, 14 to 25 content fields, 26 to
        // 28 option fields, and slot 29 a further survey code column.
        [NECODALProperty(0, "ANKETKODU")] public string ANKETKODU
        { get { return GetFieldStringValue(0); } set { SetFieldValue(0, value); } }
        // Branch and business codes come back as short through GetFieldSmallIntValue, not as the
        // Int32 used for BranchId and EntityId in the table class.
        [NECODALProperty(1, "ANKETSUBE_KODU")] public short ANKETSUBE_KODU
        { get { return GetFieldSmallIntValue(1); } set { SetFieldValue(1, value); } }
        [NECODALProperty(2, "ANKETISLETME_KODU")] public short ANKETISLETME_KODU
        { get { return GetFieldSmallIntValue(2); } set { SetFieldValue(2, value); } }
        [NECODALProperty(3, "ANKETKONU")] public string ANKETKONU
        { get { return GetFieldStringValue(3); } set { SetFieldValue(3, value); } }
        [NECODALProperty(4, "ANKETGRUPKODU")] public string ANKETGRUPKODU
        { get { return GetFieldStringValue(4); } set { SetFieldValue(4, value); } }
        [NECODALProperty(5, "ANKETGRUPISMI")] public string ANKETGRUPISMI
        { get { return GetFieldStringValue(5); } set { SetFieldValue(5, value); } }
        [NECODALProperty(6, "ANKETBASTARIH")] public DateTime ANKETBASTARIH
        { get { return GetFieldDateValue(6); } set { SetFieldValue(6, value); } }
        [NECODALProperty(7, "ANKETBITTARIH")] public DateTime ANKETBITTARIH
        { get { return GetFieldDateValue(7); } set { SetFieldValue(7, value); } }
        [NECODALProperty(8, "ANKETACIKLAMA")] public string ANKETACIKLAMA
        { get { return GetFieldStringValue(8); } set { SetFieldValue(8, value); } }
        // Survey status is read here as a string, not as the char that DBCRMANKSABITStatus wraps
        // in the table class, so no enum conversion takes place.
        [NECODALProperty(9, "ANKETDURUM")] public string ANKETDURUM
        { get { return GetFieldStringValue(9); } set { SetFieldValue(9, value); } }
        [NECODALProperty(10, "ANKETWEBKULLANIM")] public string ANKETWEBKULLANIM
        { get { return GetFieldStringValue(10); } set { SetFieldValue(10, value); } }
        [NECODALProperty(11, "PROJE_KODU")] public string PROJE_KODU
        { get { return GetFieldStringValue(11); } set { SetFieldValue(11, value); } }
        [NECODALProperty(12, "PROJEACIKLAMA")] public string PROJEACIKLAMA
        { get { return GetFieldStringValue(12); } set { SetFieldValue(12, value); } }
        [NECODALProperty(13, "ANKETHTMLBASLIK")] public string ANKETHTMLBASLIK
        { get { return GetFieldStringValue(13); } set { SetFieldValue(13, value); } }
        [NECODALProperty(14, "ICERIKKODU")] public string ICERIKKODU
        { get { return GetFieldStringValue(14); } set { SetFieldValue(14, value); } }
        [NECODALProperty(15, "ICERIKSIRA")] public string ICERIKSIRA
        { get { return GetFieldStringValue(15); } set { SetFieldValue(15, value); } }
        [NECODALProperty(16, "ICERIKKONU")] public string ICERIKKONU
        { get { return GetFieldStringValue(16); } set { SetFieldValue(16, value); } }
        [NECODALProperty(17, "ICERIKGRUPKODU")] public string ICERIKGRUPKODU
        { get { return GetFieldStringValue(17); } set { SetFieldValue(17, value); } }
        [NECODALProperty(18, "ICERIKGRUPISMI")] public string ICERIKGRUPISMI
        { get { return GetFieldStringValue(18); } set { SetFieldValue(18, value); } }
        [NECODALProperty(19, "ICERIKBASTARIH")] public DateTime ICERIKBASTARIH
        { get { return GetFieldDateValue(19); } set { SetFieldValue(19, value); } }
        [NECODALProperty(20, "ICERIKBITTARIH")] public DateTime ICERIKBITTARIH
        { get { return GetFieldDateValue(20); } set { SetFieldValue(20, value); } }
        // Content status is a raw char, and slots 22 and 23 hold raw bytes; CRMAnkSabitOtrDAL adds
        // string columns 50 to 52 next to them.
        [NECODALProperty(21, "ICERIKDURUM")] public char ICERIKDURUM
        { get { return GetFieldCharValue(21); } set { SetFieldValue(21, value); } }
        [NECODALProperty(22, "ICERIKTIPI")] public byte ICERIKTIPI
        { get { return GetFieldByteValue(22); } set { SetFieldValue(22, value); } }
        [NECODALProperty(23, "ICERIKCEVAPTIPI")] public byte ICERIKCEVAPTIPI
        { get { return GetFieldByteValue(23); } set { SetFieldValue(23, value); } }
        [NECODALProperty(24, "ICERIK")] public string ICERIK
        { get { return GetFieldStringValue(24); } set { SetFieldValue(24, value); } }
        [NECODALProperty(25, "ICERIKAGIRLIK")] public double ICERIKAGIRLIK
        { get { return GetFieldDoubleValue(25); } set { SetFieldValue(25, value); } }
        [NECODALProperty(26, "SECENEKKODU")] public string SECENEKKODU
        { get { return GetFieldStringValue(26); } set { SetFieldValue(26, value); } }
        [NECODALProperty(27, "SECENEK")] public string SECENEK
        { get { return GetFieldStringValue(27); } set { SetFieldValue(27, value); } }
        [NECODALProperty(28, "SECENEKYUZDEAGIRLIK")] public double SECENEKYUZDEAGIRLIK
        { get { return GetFieldDoubleValue(28); } set { SetFieldValue(28, value); } }
        [NECODALProperty(29, "ANKETKOD")] public string ANKETKOD
        { get { return GetFieldStringValue(29); } set { SetFieldValue(29, value); } }
    }
    /// <summary>
    /// view for survey contents
    /// CRMAnkSabitOtrDAL
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMANKSABITOTR", "CRMANKSABITOTR", new int[] { })]
    [RCDesc(0, "CRMANKSABITOTR")]
    public class CRMAnkSabitOtrDAL : CRMAnkSabitOtrBaseDAL
    {
        // Computed strings in slots 50 to 52 are get-only and are read through
        // GetFieldStringValue, while UICRMANKSABITDAL reads its computed column with
        // GetValue<String>.
        [RTMColumnExpression(50, "ContentStatusAsString")] public string ContentStatusAsString { get { return GetFieldStringValue(50); } }
        [RTMColumnExpression(51, "ContentTypeAsString")] public string ContentTypeAsString { get { return GetFieldStringValue(51); } }
        [RTMColumnExpression(52, "AnswerTypeAsString")] public string AnswerTypeAsString { get { return GetFieldStringValue(52); } }
        // Row button with command SELECTCONTENT, passed ICERIKKODU where the survey screens pass
        // ANKETKODU; it returns an empty string.
        [ImgButtonExpression(53, "SELECTCONTENT", "'NImages/go.png'", "'SELECTCONTENT'", "ICERIKKODU")] public String SelectContent { get { return string.Empty; } }

    }
}
