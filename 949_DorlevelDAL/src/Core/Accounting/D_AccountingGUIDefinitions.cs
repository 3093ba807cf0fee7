/*
 * Maps account-plan, decimal-setting and budget-filter data between typed properties and stored
 * fields. Four DBEnum subclasses translate between enum values and the single-char codes held in
 * table columns. The account-plan DAL classes keep each such column as a raw char property and
 * expose a typed enum property that converts through those translators on every get and set. Every
 * column property reads and writes a numbered field slot on the NECODALRoot base, so the number in
 * each NECODALProperty attribute must match the one passed to GetField and SetFieldValue. Derived
 * classes add standard insert, update, entity and branch columns, read-only calculated fields and
 * grid button columns, while the budget classes store filter values under string keys.
 */
using System;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Packages;
using System.Collections.Generic;

namespace Dorlevel.DAL.Core.Accounting
{
    #region Enum Extensions for Database

    /// <summary>
    /// Translates WorkingType values to and from the char codes of the CALIS_TIP column, which
    /// TblMuPlanDAL.WorkingType reads and writes through this class.
    /// </summary>
    public class DBWorkingType : DBEnum<WorkingType, char>
    {
        private const char NONE = '\0';
        private const char DEBIT = 'B';
        private const char CREDIT = 'A';

        public DBWorkingType() { }
        public DBWorkingType(char value): base(value) { }
        public DBWorkingType(WorkingType value): base(value) { }

        /// <summary>
        /// Lets a raw char read from a column be used wherever a DBWorkingType is expected, for
        /// example DBWorkingType w = 'B';.
        /// </summary>
        public static implicit operator DBWorkingType(char value)
        {
            return new DBWorkingType(value);
        }

        /// <summary>
        /// Explicit because it reads EnumValue from the wrapper; passing a null wrapper makes this
        /// throw NullReferenceException.
        /// </summary>
        public static explicit operator WorkingType(DBWorkingType value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// The default handed to the base is None, matching the '\0' code listed first in
        /// GetEnumValues.
        /// </summary>
        protected override WorkingType GetDefaultEnumValue()
        {
            return WorkingType.None;
        }

        /// <summary>
        /// Yields '\0', 'B' for DEBIT and 'A' for CREDIT, in that order, each time the base
        /// enumerates this iterator.
        /// </summary>
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return NONE;
            yield return DEBIT;
            yield return CREDIT;
        }
    }

    /// <summary>
    /// Translates CalculateType values to and from the char codes of the HESAPLAMATURU column used
    /// by TblMuPlanDAL.CalculateType.
    /// </summary>
    public class DBCalculateType : DBEnum<CalculateType, char>
    {
        private const char NONE = '\0';
        private const char RECORDDATE = 'K';
        private const char AVREXCHRATE = 'O';
        private const char GIVENDATE = 'V';

        public DBCalculateType() { }
        public DBCalculateType(char value): base(value) { }
        public DBCalculateType(CalculateType value): base(value) { }

        public static implicit operator DBCalculateType(char value)
        {
            return new DBCalculateType(value);
        }

        public static explicit operator CalculateType(DBCalculateType value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// Unlike DBWorkingType, the default is RecordDate ('K') rather than None, even though the
        /// '\0' code is still listed among the values.
        /// </summary>
        protected override CalculateType GetDefaultEnumValue()
        {
            return CalculateType.RecordDate;
        }

        protected override IEnumerable<char> GetEnumValues()
        {
            yield return NONE;
            yield return RECORDDATE;
            yield return AVREXCHRATE;
            yield return GIVENDATE;
        }
    }

    /// <summary>
    /// Translates ExcludedBranchDef values to and from the char codes of the CALIS_BAG column used
    /// by TblMuPlanDAL.ExcludedBranchDef.
    /// </summary>
    public class DBExcludedBranchDef : DBEnum<ExcludedBranchDef, char>
    {
        private const char NONE = '\0';
        private const char RELATEDCURRACC = 'E';
        private const char NOTRELATEDCURRACC = 'H';
        private const char INFDIFFERENCEACC = 'F';

        public DBExcludedBranchDef() { }
        public DBExcludedBranchDef(char value): base(value) { }
        public DBExcludedBranchDef(ExcludedBranchDef value): base(value) { }

        public static implicit operator DBExcludedBranchDef(char value)
        {
            return new DBExcludedBranchDef(value);
        }

        public static explicit operator ExcludedBranchDef(DBExcludedBranchDef value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// Default is RelatedCurrAcc ('E'), not None, although '\0' is listed first below.
        /// </summary>
        protected override ExcludedBranchDef GetDefaultEnumValue()
        {
            return ExcludedBranchDef.RelatedCurrAcc;
        }

        protected override IEnumerable<char> GetEnumValues()
        {
            yield return NONE;
            yield return RELATEDCURRACC;
            yield return NOTRELATEDCURRACC;
            yield return INFDIFFERENCEACC;
        }
    }

    /// <summary>
    /// Translates ApprovalType values for the ONAYTIPI column; it is the only one of the four
    /// translators here with no '\0' NONE code.
    /// </summary>
    public class DBApprovalType : DBEnum<ApprovalType, char>
    {
        private const char ACTIVE = 'A';
        private const char INSERT = 'I';
        private const char UPDATE = 'U';

        public DBApprovalType() { }
        public DBApprovalType(char value): base(value) { }
        public DBApprovalType(ApprovalType value): base(value) { }

        public static implicit operator DBApprovalType(char value)
        {
            return new DBApprovalType(value);
        }

        public static explicit operator ApprovalType(DBApprovalType value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// Active is both the default and the first listed code, 'A'.
        /// </summary>
        protected override ApprovalType GetDefaultEnumValue()
        {
            return ApprovalType.Active;
        }

        /// <summary>
        /// Only three letter codes are listed, so a stored '\0' has no matching entry here.
        /// </summary>
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return ACTIVE;
            yield return INSERT;
            yield return UPDATE;
        }
    }
    #endregion Enum Extensions for Database
}

namespace Dorlevel.DAL.Core.Accounting
{
    #region MuPlanDAL

    /// <summary>
    /// Base mapping of the account-plan table: each property reads and writes one numbered field
    /// slot, and the key array {2} names slot 2, the one AccountCode uses. Enum-coded columns
    /// appear here only as raw chars; their typed accessors are in TblMuPlanDAL.
    /// </summary>
    [Serializable ]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLMUPLAN", "TBLMUPLAN", new int[] { 2 })]
    [RCDesc(0, "TBLMUPLAN")]
    public class TblMuPlanBaseDAL: NECODALRoot
    {
        [NECODALProperty(2, "HESAP_KODU")]
        public string AccountCode // HESAP_KODU
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        // Raw char code; TblMuPlanDAL.AccountKind converts it through DBAccountKind.
        [NECODALProperty(3, "AGM")]
        public char InternalAccountKind // AGM
        {
            get { return GetFieldCharValue(3); }
            set { SetFieldValue(3, value); }
        }

        [NECODALProperty(4, "HS_ADI")]
        public string AccountDesc // HS_ADI
        {
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }

        [NECODALProperty(5, "HS_YD_ADI")]
        public string ForeignLangAccountDesc // HS_YD_ADI
        {
            get { return GetFieldStringValue(5); }
            set { SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "HS_GRKOD")]
        public string GroupCode // HS_GRKOD
        {
            get { return GetFieldStringValue(6); }
            set { SetFieldValue(6, value); }
        }

        [NECODALProperty(7, "OLCU_BIRIM")]
        public string MeasurementUnit // OLCU_BIRIM
        {
            get { return GetFieldStringValue(7); }
            set { SetFieldValue(7, value); }
        }

        // Raw char code; TblMuPlanDAL.AccountType reads it as an AccountType through
        // DBAccountType.
        [NECODALProperty(8, "HS_BLKZ")]
        public char InternalAccountType // HS_BLKZ
        {
            get { return GetFieldCharValue(8); }
            set { SetFieldValue(8, value); }
        }

        // Raw code translated by DBWorkingType; writing a char here directly skips that
        // translation.
        [NECODALProperty(9, "CALIS_TIP")]
        public char InternalWorkingType // CALIS_TIP
        {
            get { return GetFieldCharValue(9); }
            set { SetFieldValue(9, value); }
        }

        // Raw code translated by DBExcludedBranchDef in TblMuPlanDAL.ExcludedBranchDef.
        [NECODALProperty(10, "CALIS_BAG")]
        public char InternalExcludedBranchDef // CALIS_BAG
        {
            get { return GetFieldCharValue(10); }
            set { SetFieldValue(10, value); }
        }

        // Raw char code, exposed as YesNo through DBYesNo in TblMuPlanDAL.FX.
        [NECODALProperty(11, "DOVIZLIMI")]
        public char InternalFX // DOVIZLIMI
        {
            get { return GetFieldCharValue(11); }
            set { SetFieldValue(11, value); }
        }

        // A numeric byte rather than an enum code, so no typed accessor wraps it.
        [NECODALProperty(12, "DOVIZ_TIPI")]
        public byte FXType // DOVIZ_TIPI
        {
            get { return GetFieldByteValue(12); }
            set { SetFieldValue(12, value); }
        }

        // Raw code translated by DBCalculateType in TblMuPlanDAL.CalculateType.
        [NECODALProperty(13, "HESAPLAMATURU")]
        public char InternalCalculateType // HESAPLAMATURU
        {
            get { return GetFieldCharValue(13); }
            set { SetFieldValue(13, value); }
        }



    }


    /// <summary>
    /// Full table mapping: adds the remaining columns, typed enum accessors and the standard
    /// entity, branch, insert and update columns. The three DontForceSystemFieldValue attributes
    /// name the same TSCommonDALFields interfaces the class implements.
    /// </summary>
    [Serializable()]
    [DontForceSystemFieldValue(typeof(TSCommonDALFields.IEntityStdColumn))]
    [DontForceSystemFieldValue(typeof(TSCommonDALFields.IBranchEntityStdColumns))]
    [DontForceSystemFieldValue(typeof(TSCommonDALFields.IBranchStdColumn))]
    [RCDesc(0, "TBLMUPLAN")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLMUPLAN", "TBLMUPLAN", new int[] { 2 })]
    public class TblMuPlanDAL: TblMuPlanBaseDAL, TSCommonDALFields.IBranchEntityStdColumns, TSCommonDALFields.IBranchStdColumn, TSCommonDALFields.IEntityStdColumn, DALIUStdColumn.IInsertUpdateStdColumn
    {
        #region Other Properties

        // Raw char code, read as YesNo through ControlFX below.
        [NECODALProperty(14, "DOVIZKONTROL")]
        public char InternalControlFX // DOVIZKONTROL
        {
            get { return GetFieldCharValue(14); }
            set { SetFieldValue(14, value); }
        }


        [NECODALProperty(15, "UPDATE_KODU")]
        public char UpdateCode // UPDATE_KODU
        {
            get { return GetFieldCharValue(15); }
            set { SetFieldValue(15, value); }
        }

        [NECODALProperty(16, "REFKODLU_CALIS")]
        public char RefCodeWork // REFKODLU_CALIS
        {
            get { return GetFieldCharValue(16); }
            set { SetFieldValue(16, value); }
        }

        // Reserved columns 17 to 25 have mixed types, and each getter uses the reader matching its
        // property type: string, double, char, byte, short or int.
        [NECODALProperty(17, "YEDEK1")]
        public string ReservedString1
        {
            get { return GetFieldStringValue(17); }
            set { SetFieldValue(17, value); }
        }

        [NECODALProperty(18, "YEDEK2")]
        public string ReservedString2
        {
            get { return GetFieldStringValue(18); }
            set { SetFieldValue(18, value); }
        }

        [NECODALProperty(19, "YEDEK3")]
        public double ReservedFloat3
        {
            get { return GetFieldDoubleValue(19); }
            set { SetFieldValue(19, value); }
        }

        [NECODALProperty(20, "YEDEK4")]
        public double ReservedFloat4
        {
            get { return GetFieldDoubleValue(20); }
            set { SetFieldValue(20, value); }
        }

        [NECODALProperty(21, "YEDEK5")]
        public char ReservedChar5
        {
            get { return GetFieldCharValue(21); }
            set { SetFieldValue(21, value); }
        }

        [NECODALProperty(22, "YEDEK6")]
        public char ReservedChar6
        {
            get { return GetFieldCharValue(22); }
            set { SetFieldValue(22, value); }
        }

        [NECODALProperty(23, "YEDEK7")]
        public byte ReservedByte7
        {
            get { return GetFieldByteValue(23); }
            set { SetFieldValue(23, value); }
        }

        [NECODALProperty(24, "YEDEK8")]
        public short ReservedInt8
        {
            get { return GetFieldSmallIntValue(24); }
            set { SetFieldValue(24, value); }
        }

        [NECODALProperty(25, "YEDEK9")]
        public int ReservedInt9
        {
            get { return GetFieldIntegerValue(25); }
            set { SetFieldValue(25, value); }
        }

        // Raw code behind ApprovalType, translated by DBApprovalType.
        [NECODALProperty(30, "ONAYTIPI")]
        public char InternalApprovalType // ONAYTIPI
        {
            get { return GetFieldCharValue(30); }
            set { SetFieldValue(30, value); }
        }

        [NECODALProperty(31, "ONAYNUM")]
        public int ApprovalNumber // ONAYNUM
        {
            get { return GetFieldIntegerValue(31); }
            set { SetFieldValue(31, value); }
        }

        [NECODALProperty(32, "ENF_FARK_HESKOD")]
        public string InfDifferenceAccountCode // ENF_FARK_HESKOD
        {
            get { return GetFieldStringValue(32); }
            set { SetFieldValue(32, value); }
        }

        #endregion Other Properties

        #region Enum Properties

        // Each get wraps the stored char in a new translator and returns its EnumValue; each set
        // builds a translator from the enum and writes its ObjectValue back to the Internal char
        // property. The char column is therefore the only storage and nothing is cached. The
        // attribute numbers 33 to 40 are not passed to any field reader.
        [EnumColExpression(33, "AccountKind", "AGM", typeof(DBAccountKind))]
        public AccountKind AccountKind
        {
            get { return new DBAccountKind(InternalAccountKind).EnumValue; }
            set { InternalAccountKind = new DBAccountKind(value).ObjectValue; }
        }

        [EnumColExpression(34, "AccountType", "HS_BLKZ", typeof(DBAccountType))]
        public AccountType AccountType
        {
            get { return new DBAccountType(InternalAccountType).EnumValue; }
            set { InternalAccountType = new DBAccountType(value).ObjectValue; }
        }

        [EnumColExpression(35, "WorkingType", "CALIS_TIP", typeof(DBWorkingType))]
        public WorkingType WorkingType
        {
            get { return new DBWorkingType(InternalWorkingType).EnumValue; }
            set { InternalWorkingType = new DBWorkingType(value).ObjectValue; }
        }

        [EnumColExpression(36, "CalculateType", "HESAPLAMATURU", typeof(DBCalculateType))]
        public CalculateType CalculateType
        {
            get { return new DBCalculateType(InternalCalculateType).EnumValue; }
            set { InternalCalculateType = new DBCalculateType(value).ObjectValue; }
        }

        [EnumColExpression(37, "ExcludedBranchDef", "CALIS_BAG", typeof(DBExcludedBranchDef))]
        public ExcludedBranchDef ExcludedBranchDef
        {
            get { return new DBExcludedBranchDef(InternalExcludedBranchDef).EnumValue; }
            set { InternalExcludedBranchDef = new DBExcludedBranchDef(value).ObjectValue; }
        }

        [EnumColExpression(38, "ApprovalType", "ONAYTIPI", typeof(DBApprovalType))]
        public ApprovalType ApprovalType
        {
            get { return new DBApprovalType(InternalApprovalType).EnumValue; }
            set { InternalApprovalType = new DBApprovalType(value).ObjectValue; }
        }

        // FX and ControlFX share the DBYesNo translator but are stored in two separate char
        // columns.
        [EnumColExpression(39, "FX", "DOVIZLIMI", typeof(DBYesNo))]
        public YesNo FX
        {
            get { return new DBYesNo(InternalFX).EnumValue; }
            set { InternalFX = new DBYesNo(value).ObjectValue; }
        }

        [EnumColExpression(40, "ControlFX", "DOVIZKONTROL", typeof(DBYesNo))]
        public YesNo ControlFX
        {
            get { return new DBYesNo(InternalControlFX).EnumValue; }
            set { InternalControlFX = new DBYesNo(value).ObjectValue; }
        }
        #endregion Enum Properties

        #region TBL STANDART

        // EntityId and BranchId use slots 1011 and 1010, above the table's own column numbers, as
        // do the insert and update columns in slots 1000 to 1003.
        [TSCommonDALFields.Entity()]
        public int EntityId
        {
            get { return GetFieldIntegerValue(1011); }
            set { SetFieldValue(1011, value); }
        }

        [TSCommonDALFields.Branch()]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }


        // The getter builds a new EntityBranchId over this record on every call. The setter reads
        // that getter and calls Assign on the fresh object, so no backing field holds the value.
        [EntityBranchIdExpression()]
        public EntityBranchId EntityBranchId
        {
            get { return new EntityBranchId(this); }
            set { EntityBranchId.Assign(value); }
        }

        #region Insert
        // Insert columns: slot 1001 holds the time and slot 1000 the user; the update pair below
        // uses 1003 and 1002.
        [DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }

        [DALIUStdColumn.InsertUser()]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }
        #endregion

        #region Update
        [DALIUStdColumn.UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }

        [DALIUStdColumn.UpdateUser()]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }
        #endregion
        #endregion
    }
    #endregion MuPlanDAL

    /// <summary>
    /// MUPLAN mapping that adds one read-only virtual flag on top of the full table mapping.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "MUPLAN", "MUPLAN", new int[] { 2 })]
    [RCDesc(0, "MUPLAN")]
    public class MuPlanDAL : TblMuPlanDAL
    {
        // Marked IsVirtual and given no setter, so field 41 can be read but not written through
        // this class.
        [NECODALProperty(41, "ENTITYBRANCH_AVAILIBILITY", IsVirtual = true)]
        public bool EntityBranchAvailability
        {
            get { return GetFieldBooleanValue(41); }
        }
    }
    /// <summary>
    /// Extends MuPlanDAL with three read-only string fields in slots 42 to 44; with no setters they
    /// only carry values that come from loading.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "MUPLANEKR", "MUPLANEKR", new int[] { 2 })]
    public class MuPlanEkrDAL : MuPlanDAL
    {
        #region Virtual properties - INDIVIDUAL

        [NECODALProperty(42, "CLC_HSGRUPISIM", false, true)]
        public string GroupName
        {
            get { return GetFieldStringValue(42); }
        }

        [NECODALProperty(43, "CLC_DOVIZISIM", false, true)]
        public string FXTypeName
        {
            get { return GetFieldStringValue(43); }
        }

        [NECODALProperty(44, "CLC_ENFFARKHESISIM", false, true)]
        public string InfDifferenceAccountName
        {
            get { return GetFieldStringValue(44); }
        }
        #endregion //Virtual properties - INDIVIDUAL

    }

    /// <summary>
    /// Shares the MUPLAN name with MuPlanDAL but derives from TblMuPlanBaseDAL. It therefore holds
    /// only columns 2 to 13 as raw values, without the enum accessors, the standard columns or
    /// field 41.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "MUPLAN", "MUPLAN", new int[] { 2 })]
    [RCDesc(0, "MUPLAN")]
    public class MuPlanSearchDAL : TblMuPlanBaseDAL
    {
    }

    /// <summary>
    /// Grid row: the full table mapping plus four string columns read from slots 100 to 103 and one
    /// image-button column.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "MUPLAN", "MUPLAN", new int[] { 2 })]
    [RCDesc(0, "MUPLAN")]
    public class MuPlanGridDAL : TblMuPlanDAL
    {
        #region Virtual properties MUPLAN_LESSRECORD_GRID

        // Read by slot number through GetValue<string> rather than the typed field readers, and
        // read-only.
        [RTMColumnExpression(100, "UpdatedAGM")]
        public string UpdatedAGM
        {
            get { return GetValue<string>(100); }
        }

        [RTMColumnExpression(101, "UpdatedAccountType")]
        public string UpdatedAccountType
        {
            get { return GetValue<string>(101); }
        }

        [RTMColumnExpression(102, "UpdatedWorkingType")]
        public string UpdatedWorkingType
        {
            get { return GetValue<string>(102); }
        }

        [RTMColumnExpression(103, "UpdatedCurAccRelation")]
        public string UpdatedCurAccRelation
        {
            get { return GetValue<string>(103); }
        }

        // The getter always returns an empty string. The attribute carries the image path, the
        // 'SelectMuPlan' command and the HESAP_KODU column as its arguments.
        [ImgButtonExpression(150, "SelectMuPlan", "'NImages/go.png'", "'SelectMuPlan'", "HESAP_KODU")]
        public string SelectMuPlan
        {
            get { return ""; }
        }
        #endregion //Virtual properties MUPLAN_LESSRECORD_GRID
    }
}

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// Abstract mapping that holds short decimal-place counts for quantities, amounts, rates and
    /// prices per user, module and program. Slots 1 to 3 (UserId, ModuleId, ProgramId) appear in
    /// its key array.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLNDS", "TBLNDS", new int[] { 0, 1, 2, 3 })]
    [RCDesc(0, "TBLNDSDAL")]
    public abstract class TblNdsDAL : NECODALRoot, DALIUStdColumn.IInsertUpdateStdColumn
    {
        // Stored as a short, while ModuleId and ProgramId are ints.
        [NECODALProperty(1, "KULLANICINO")]
        public short UserId
        {
            get { return GetFieldSmallIntValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "MODNO")]
        public int ModuleId
        {
            get { return GetFieldIntegerValue(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "PRGNO")]
        public int ProgramId
        {
            get { return GetFieldIntegerValue(3); }
            set { SetFieldValue(3, value); }
        }

        // The seven decimal settings in slots 4 to 11 are all shorts, read with
        // GetFieldSmallIntValue.
        [NECODALProperty(4, "MIKTARDEC")]
        public short QuantityDecimal
        {
            get { return GetFieldSmallIntValue(4); }
            set { SetFieldValue(4, value); }
        }

        [NECODALProperty(5, "TUTARDEC")]
        public short AmountDecimal
        {
            get { return GetFieldSmallIntValue(5); }
            set { SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "DOVTUTDEC")]
        public short FxAmountDecimal
        {
            get { return GetFieldSmallIntValue(6); }
            set { SetFieldValue(6, value); }
        }

        [NECODALProperty(7, "FIRDOVTUTDEC")]
        public short FirmFxAmountDecimal
        {
            get { return GetFieldSmallIntValue(7); }
            set { SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "ORANDEC")]
        public short RateDecimal
        {
            get { return GetFieldSmallIntValue(8); }
            set { SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "FIYATDEC")]
        public short PriceDecimal
        {
            get { return GetFieldSmallIntValue(9); }
            set { SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "KURDEC")]
        public short ExchRateDecimal
        {
            get { return GetFieldSmallIntValue(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "DOVFIYDEC")]
        public short FxPriceDecimal
        {
            get { return GetFieldSmallIntValue(11); }
            set { SetFieldValue(11, value); }
        }

        // Kept as plain strings in C_YEDEK columns rather than as typed flags.
        [NECODALProperty(16, "C_YEDEK1")]
        public string FieldChangeAtExcOp
        {
            get { return GetFieldStringValue(16); }
            set { SetFieldValue(16, value); }
        }
        [NECODALProperty(17, "C_YEDEK2")]
        public string ShowZeros
        {
            get { return GetFieldStringValue(17); }
            set { SetFieldValue(17, value); }
        }

        #region VIRTUAL
        // The S_YEDEK columns in slots 30 and 31 have setters like ordinary columns, even though
        // they are grouped under VIRTUAL.
        [NECODALProperty(30, "S_YEDEK1")]
        public string ProgramIdAsString
        {
            get { return GetFieldStringValue(30); }
            set { SetFieldValue(30, value); }
        }

        [NECODALProperty(31, "S_YEDEK2")]
        public string UserName
        {
            get { return GetFieldStringValue(31); }
            set { SetFieldValue(31, value); }
        }
        #endregion //VIRTUAL


        #region TBL Standart

        #region Insert
        // Standard insert and update columns in slots 1000 to 1003, the same numbers TblMuPlanDAL
        // uses.
        [DALIUStdColumn.InsertDateTimeAttribute]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }

        [DALIUStdColumn.InsertUserAttribute()]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }
        #endregion

        #region Update
        [DALIUStdColumn.UpdateDateTimeAttribute]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }

        [DALIUStdColumn.UpdateUserAttribute()]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }
        #endregion
        #endregion
    }
}

namespace Dorlevel.DAL.Core.Common
{
    /// <summary>
    /// Branch-aware variant whose key array replaces the leading 0 with 1010, the slot BranchId
    /// reads and writes.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLNDS", "TBLNDS", new int[] { 1010, 1, 2, 3 })]
    public abstract class TblNdsTSDAL : TblNdsDAL, TSCommonDALFields.IBranchStdColumn
    {
        [TSCommonDALFields.BranchAttribute()]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
    }

    /// <summary>
    /// Concrete NDS mapping with the same key as TblNdsTSDAL and no members of its own.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "NDS", "NDS", new int[] { 1010, 1, 2, 3 })]
    public class NdsTSDAL : TblNdsTSDAL
    { }

}

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// Abstract UINDS mapping over the same columns. It adds a string read through GetValue at slot
    /// 100 and a read-only calculated user name at slot 101.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "UINDS", "UINDS", new int[] { 0, 1, 2, 3 })]
    [RCDesc(0, "UINdsDAL")]
    public abstract class UINdsDAL : TblNdsDAL
    {
        #region Virtual Properties

        [RTMColumnExpression(100, "MODULEIDASSTRING")]
        public string ModuleIdAsString
        {
            get { return GetValue<string>(100); }
        }

        [NECODALProperty(101, "CLC_KULLANICI_ISIM", false, true)]
        public string ClcUserName
        {
            get { return GetFieldStringValue(101); }
        }
        #endregion
    }
}

namespace Dorlevel.DAL.Core.Common
{
    /// <summary>
    /// Concrete UINDS mapping that adds BranchId at slot 1010 and a select button column.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "UINDS", "UINDS", new int[] { 1010, 1, 2, 3 })]
    public class UINdsTSDAL : UINdsDAL, TSCommonDALFields.IBranchStdColumn
    {
        [TSCommonDALFields.BranchAttribute()]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }

        #region Virtual Properties
        // Returns an empty string; the attribute's expression joins SUBE_KODU, KULLANICINO, MODNO
        // and PRGNO with ';' separators.
        [ImgButtonExpression(200, "'NImages/go.png'", "'SELECTITEM'", "SUBE_KODU+';'+KULLANICINO+';'+MODNO+';'+PRGNO")]
        public string SelectItem
        {
            get { return ""; }
        }
        #endregion
    }
}

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// Filter data whose values are stored in the TSInputFilterData base under string keys that
    /// match the property names. Changing a key string changes where the value is kept.
    /// </summary>
    [Serializable]
    public class TermData : TSInputFilterData
    {
        public int TermId
        {
            get { return GetValue<int>("TermId"); }
            set { SetValue<int>("TermId", value); }
        }
        public string TermName
        {
            get { return GetValue<string>("TermName"); }
            set { SetValue<string>("TermName", value); }
        }
    }

    /// <summary>
    /// Budget cash-flow filter that adds a Detailed flag and a list of TermData entries to
    /// IFDOfBudgetReportBase.
    /// </summary>
    [Serializable]
    public class IFDOfBudgetCashFlow : IFDOfBudgetReportBase
    {
        public bool Detailed
        {
            get { return GetValue<bool>("Detailed"); }
            set { SetValue<bool>("Detailed", value); }
        }

        public List<TermData> TermDataList
        {
            // The whole list is stored and returned as one value under the "TermDataList" key, and
            // each TermData in it is itself key-based filter data.
            get { return GetValue<List<TermData>>("TermDataList"); }
            set { SetValue<List<TermData>>("TermDataList", value); }
        }
    }
}
