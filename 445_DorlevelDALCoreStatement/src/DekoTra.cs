/*
 * Maps voucher transaction rows for the TBLDEKOTRA table and the DEKOTRA mapping onto
 * TblDekoTraDAL and its subclass DekoTraDAL. Each column property passes a fixed field index to
 * the NECODALRoot base getters and setters, so the index, not the property name, ties a property
 * to its column. Enum-typed properties keep no state of their own. Each get wraps the raw char or
 * byte column in a DB enum class and reads EnumValue, and each set converts back through
 * ObjectValue into that same raw column. Several properties view one column, so writing one
 * changes what the others return.
 */
using System;
using Dorlevel.DAL.Common;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.Statement
{
	/// <summary>
	/// DEKOTRA
	/// </summary>
	[Serializable]
	[RCDesc(0, "Table of Voucher Transaction")]
	[NECODALClass(
		Packages.PackageType.TEMELSET,
		0,
		"TBLDEKOTRA",
		"TBLDEKOTRA",
        new int[] { 1010, 2, 3, 4 }
		)]
	[System.Runtime.InteropServices.Guid("4E51E67F-0738-4809-992A-FCC328796F9D")]
	public class TblDekoTraDAL : NECODALRoot, IBranchStdColumn
	{
        #region Fields

        #region General

        // IncKeyNo is the only property here whose NECODALProperty takes a third true argument;
        // its field index 1 is what the getter and setter pass.
        [NECODALProperty(1, "INCKEYNO", true)]
        public int IncKeyNo
        {
            get { return GetFieldIntegerValue(1); }
            set { SetFieldValue(1, value); }
        }

        /// <summary>
        /// SERI_NO
        /// </summary>
        [NECODALStrProperty(2, "SERI_NO", 2)]
        public string SerialNo
        {
            // Field index 2 is listed in the NECODALClass array of both classes together with 3
            // and 4, and this string property declares a size of 2.
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary>
        /// DEKONT_NO
        /// </summary>
        [NECODALProperty(3, "DEKONT_NO")]
        public int StatementID
        {
            get { return GetFieldIntegerValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>
        /// SIRA_NO
        /// </summary>
        [NECODALProperty(4, "SIRA_NO")]
        public int SequenceID
        {
            // SequenceID is field 4, the last of the indices 2, 3 and 4 that both class attributes
            // list; TblDekoTraDAL also lists 1010 for the branch.
            get { return GetFieldIntegerValue(4); }
            set { SetFieldValue(4, value); }
        }

        /// <summary>
        /// FISNO
        /// </summary>
        [NECODALStrProperty(5, "FISNO", 17)]
        public string VoucherID
        {
            get { return GetFieldStringValue(5); }
            set { SetFieldValue(5, value); }
        }

        /// <summary>
        /// TARIH
        /// </summary>
        [NECODALProperty(6, "TARIH")]
        public DateTime Date
        {
            get { return GetFieldDateValue(6); }
            set { SetFieldValue(6, value); }
        }

        /// <summary>
        /// VALORTRH
        /// </summary>
        [NECODALProperty(7, "VALORTRH")]
        public DateTime ValorDate
        {
            // ValorDate and ValorDay are stored in separate columns, and nothing in this class
            // derives one from the other.
            get { return GetFieldDateValue(7); }
            set { SetFieldValue(7, value); }
        }

        /// <summary>
        /// VALORGUN
        /// </summary>
        [NECODALProperty(8, "VALORGUN")]
        public short ValorDay
        {
            get { return GetFieldSmallIntValue(8); }
            set { SetFieldValue(8, value); }
        }

        /// <summary>
        /// C_M
        /// </summary>
        [NECODALProperty(9, "C_M")]
        public char StatementItemTypeAsChar
        {
            // This is the raw C_M character. The StatementItemType property reads and writes this
            // same field 9, so each view reflects the other at once.
            get { return GetFieldCharValue(9); }
            set { SetFieldValue(9, value); }
        }

        /// <summary>
        /// KOD
        /// </summary>
        [NECODALStrProperty(10, "KOD", 35)]
        public string Code
        {
            get { return GetFieldStringValue(10); }
            set { SetFieldValue(10, value); }
        }

        /// <summary>
        /// REFERANS
        /// </summary>
        [NECODALStrProperty(11, "REFERANS", 15)]
        public string Reference
        {
            get { return GetFieldStringValue(11); }
            set { SetFieldValue(11, value); }
        }

        /// <summary>
        /// CRAPKOD
        /// </summary>
        [NECODALProperty(12, "CRAPKOD")]
        public char CustomerReportCode
        {
            get { return GetFieldCharValue(12); }
            set { SetFieldValue(12, value); }
        }

        /// <summary>
        /// PLASIYER
        /// </summary>
        [NECODALStrProperty(13, "PLASIYER", 8)]
        public string Salesman
        {
            get { return GetFieldStringValue(13); }
            set { SetFieldValue(13, value); }
        }

        /// <summary>
        /// ACIKLAMA1
        /// </summary>
        [NECODALStrProperty(14, "ACIKLAMA1", 50)]
        public string Description1
        {
            get { return GetFieldStringValue(14); }
            set { SetFieldValue(14, value); }
        }

        /// <summary>
        /// ACIKLAMA2
        /// </summary>
        [NECODALStrProperty(15, "ACIKLAMA2", 50)]
        public string Description2
        {
            get { return GetFieldStringValue(15); }
            set { SetFieldValue(15, value); }
        }

        /// <summary>
        /// ACIKLAMA3
        /// </summary>
        [NECODALStrProperty(16, "ACIKLAMA3", 50)]
        public string Description3
        {
            get { return GetFieldStringValue(16); }
            set { SetFieldValue(16, value); }
        }

        /// <summary>
        /// ACIKLAMA4
        /// </summary>
        [NECODALStrProperty(17, "ACIKLAMA4", 50)]
        public string Description4
        {
            get { return GetFieldStringValue(17); }
            set { SetFieldValue(17, value); }
        }

        /// <summary>
        /// B_A
        /// </summary>
        [NECODALProperty(18, "B_A")]
        public char DebitCreditAsChar
        {
            // Raw B_A character behind the DebitCredit property, which converts through
            // DBDebitCredit on every access.
            get { return GetFieldCharValue(18); }
            set { SetFieldValue(18, value); }
        }

        /// <summary>
        /// TUTAR
        /// </summary>
        [NECODALProperty(19, "TUTAR")]
        public double Amount
        {
            // Amount is returned and stored as given, with no rounding in this layer; FXAmount is
            // a separate column at field 26.
            get { return GetFieldDoubleValue(19); }
            set { SetFieldValue(19, value); }
        }

        /// <summary>
        /// KDV_ORAN
        /// </summary>
        [NECODALProperty(20, "KDV_ORAN")]
        public double VATRate
        {
            get { return GetFieldDoubleValue(20); }
            set { SetFieldValue(20, value); }
        }

        /// <summary>
        /// KDV_DAHIL
        /// </summary>
        [NECODALProperty(21, "KDV_DAHIL")]
        public char VATIncludedAsChar
        {
            // Raw KDV_DAHIL character behind VATIncluded, converted through DBYesNo.
            get { return GetFieldCharValue(21); }
            set { SetFieldValue(21, value); }
        }

        /// <summary>
        /// GENEL_KDV
        /// </summary>
        [NECODALProperty(22, "GENEL_KDV")]
        public char GeneralVAT
        {
            get { return GetFieldCharValue(22); }
            set { SetFieldValue(22, value); }
        }

        /// <summary>
        /// MIKTAR
        /// </summary>
        [NECODALProperty(23, "MIKTAR")]
        public double Quantity
        {
            get { return GetFieldDoubleValue(23); }
            set { SetFieldValue(23, value); }
        }

        /// <summary>
        /// DOVTL
        /// </summary>
        [NECODALProperty(24, "DOVTL")]
        public char FXTLAsChar
        {
            // Raw DOVTL character; DBFXTL defines 'D' and 'T' as its two stored codes and TL as
            // its default enum value.
            get { return GetFieldCharValue(24); }
            set { SetFieldValue(24, value); }
        }

        /// <summary>
        /// DOVTIP
        /// </summary>
        [NECODALProperty(25, "DOVTIP")]
        public byte FXType
        {
            // FXType is a plain byte with no enum wrapper in this class.
            get { return GetFieldByteValue(25); }
            set { SetFieldValue(25, value); }
        }

        /// <summary>
        /// DOVTUT
        /// </summary>
        [NECODALProperty(26, "DOVTUT")]
        public double FXAmount
        {
            get { return GetFieldDoubleValue(26); }
            set { SetFieldValue(26, value); }
        }

        /// <summary>
        /// ENTEGREFKEY
        /// </summary>
        [NECODALStrProperty(27, "ENTEGREFKEY", 50)]
        public string IntegrationFKey
        {
            get { return GetFieldStringValue(27); }
            set { SetFieldValue(27, value); }
        }

        /// <summary>
        /// YEDEK1
        /// </summary>
        [NECODALProperty(28, "YEDEK1")]
        public char BFormSelectedAsChar
        {
            // Column YEDEK1 is exposed as the raw flag behind BFormSelected, so BFormSelected
            // reads and writes this same field 28.
            get { return GetFieldCharValue(28); }
            set { SetFieldValue(28, value); }
        }

        /// <summary>
        /// YEDEK2
        /// </summary>
        [NECODALStrProperty(29, "YEDEK2", 8)]
        public string Reserved2
        {
            get { return GetFieldStringValue(29); }
            set { SetFieldValue(29, value); }
        }

        /// <summary>
        /// YEDEK3
        /// </summary>
        [NECODALProperty(30, "YEDEK3")]
        public double VATAmount
        {
            // Column YEDEK3 is used as VATAmount. Only the property name differs from the column
            // name; index 30 does the mapping.
            get { return GetFieldDoubleValue(30); }
            set { SetFieldValue(30, value); }
        }

        /// <summary>
        /// YEDEK4
        /// </summary>
        [NECODALProperty(31, "YEDEK4")]
        public double Reserved4
        {
            get { return GetFieldDoubleValue(31); }
            set { SetFieldValue(31, value); }
        }

        /// <summary>
        /// YEDEK5
        /// </summary>
        [NECODALProperty(32, "YEDEK5")]
        public double Reserved5
        {
            get { return GetFieldDoubleValue(32); }
            set { SetFieldValue(32, value); }
        }

        /// <summary>
        /// YEDEK6
        /// </summary>
        [NECODALProperty(33, "YEDEK6")]
        public char Reserved6
        {
            get { return GetFieldCharValue(33); }
            set { SetFieldValue(33, value); }
        }

        /// <summary>
        /// YEDEK7
        /// </summary>
        [NECODALProperty(34, "YEDEK7")]
        public byte ValuetoChangeAsByte
        {
            // Column YEDEK7 holds the ValuetoChange code as a byte; DBValuetoChange defines 0, 1
            // and 2, with FXAmount as its default.
            get { return GetFieldByteValue(34); }
            set { SetFieldValue(34, value); }
        }

        /// <summary>
        /// YEDEK8
        /// </summary>
        [NECODALProperty(35, "YEDEK8")]
        public short Reserved8
        {
            get { return GetFieldSmallIntValue(35); }
            set { SetFieldValue(35, value); }
        }

        /// <summary>
        /// YEDEK9
        /// </summary>
        [NECODALProperty(36, "YEDEK9")]
        public int NewBranchId
        {
            // Column YEDEK9 is read as NewBranchId at field 36, which is a different field from
            // BranchId at index 1010.
            get { return GetFieldIntegerValue(36); }
            set { SetFieldValue(36, value); }
        }

        /// <summary>
        /// YEDEK10
        /// </summary>
        [NECODALProperty(37, "YEDEK10")]
        public DateTime Reserved10
        {
            get { return GetFieldDateValue(37); }
            set { SetFieldValue(37, value); }
        }

        /// <summary>
        /// PROJE_KODU
        /// </summary>
        [NECODALStrProperty(38, "PROJE_KODU", 15)]
        public string ProjectCode
        {
            get { return GetFieldStringValue(38); }
            set { SetFieldValue(38, value); }
        }

        /// <summary>
        /// EXPORTREFNO
        /// </summary>
        [NECODALStrProperty(39, "EXPORTREFNO", 20)]
        public string ExportRefID
        {
            get { return GetFieldStringValue(39); }
            set { SetFieldValue(39, value); }
        }

        /// <summary>
        /// EXEXPENSETYPE
        /// </summary>
        [NECODALProperty(40, "EXEXPENSETYPE")]
        public byte ExpenseTypeAsByte
        {
            // Raw EXEXPENSETYPE byte. DBExportType defines codes 0 to 27 with None as its default,
            // and ExpenseType converts through it.
            get { return GetFieldByteValue(40); }
            set { SetFieldValue(40, value); }
        }

        /// <summary>
        /// CMISLENECEK
        /// </summary>
        [NECODALProperty(41, "CMISLENECEK")]
        public char EndAccBankOrInvUsedAsChar
        {
            get { return GetFieldCharValue(41); }
            set { SetFieldValue(41, value); }
        }

        /// <summary>
        /// SUBEGIRILECEK
        /// </summary>
        [NECODALProperty(42, "SUBEGIRILECEK")]
        public char IsBranchDifferentAsChar
        {
            // Raw SUBEGIRILECEK flag behind IsBranchDifferent; the CMISLENECEK flag above plays
            // the same role for EndAccBankOrInvUsed.
            get { return GetFieldCharValue(42); }
            set { SetFieldValue(42, value); }
        }

        /// <summary>
        /// KDVDOVIZ
        /// </summary>
        [NECODALProperty(43, "KDVDOVIZ")]
        public double VATFX
        {
            get { return GetFieldDoubleValue(43); }
            set { SetFieldValue(43, value); }
        }

        /// <summary>
        /// RAPOR_KODU2
        /// </summary>
        [NECODALStrProperty(44, "RAPOR_KODU2", 15)]
		public string PNoteReportCode2
		{
			// Field indices jump from 44 here to 49 for BFORMCARI_KODU, so indices are not
			// contiguous and must be read from the attributes.
			get { return GetFieldStringValue(44); }
			set { SetFieldValue(44, value); }
		}

        /// <summary>
        /// BFORMCARI_KODU
        /// </summary>
        [NECODALStrProperty(49, "BFORMCARI_KODU", 15)]
        public string BFormCrrAccCode
        {
            get { return GetFieldStringValue(49); }
            set { SetFieldValue(49, value); }
        }

        /// <summary>
        /// DEPO_KODU
        /// </summary>
        [NECODALProperty(50, "DEPO_KODU")]
        public int DepotCode
        {
            // DEPO_KODU is mapped as an integer field at index 50, the highest ordinary index
            // before the enum columns start at 51.
            get { return GetFieldIntegerValue(50); }
            set { SetFieldValue(50, value); }
        }

        #endregion

        #region Enum Columns

        // Enum columns own no storage. Each get builds a DBStatementItemType from the raw C_M char
        // and returns EnumValue, and each set builds one from the enum and writes ObjectValue back
        // to field 9. DBStatementItemType stores 'C', 'M', 'B' and 'S', and its implicit
        // conversion indexes that array by the enum's integer, so integer 1 gives 'M'. Index 51
        // identifies the expression itself, not a table column.
        [EnumColExpression(51, "StatementItemType", "C_M", typeof(DBStatementItemType))]
        public StatementItemType StatementItemType
        {
            get { return new DBStatementItemType(StatementItemTypeAsChar).EnumValue; }
            set { StatementItemTypeAsChar = new DBStatementItemType(value).ObjectValue; }
        }

        // Same pattern over field 18 with DBDebitCredit; a new wrapper is built on each access, so
        // nothing is cached.
        [EnumColExpression(52, "DebitCredit", "B_A", typeof(DBDebitCredit))]
        public DebitCredit DebitCredit
        {
            get { return new DBDebitCredit(DebitCreditAsChar).EnumValue; }
            set { DebitCreditAsChar = new DBDebitCredit(value).ObjectValue; }
        }

        // VATIncluded, EndAccBankOrInvUsed, IsBranchDifferent and BFormSelected all share the
        // DBYesNo wrapper, each over its own raw char field.
        [EnumColExpression(53, "VATIncluded", "KDV_DAHIL", typeof(DBYesNo))]
        public YesNo VATIncluded
        {
            get { return new DBYesNo(VATIncludedAsChar).EnumValue; }
            set { VATIncludedAsChar = new DBYesNo(value).ObjectValue; }
        }

        [EnumColExpression(54, "EndAccBankOrInvUsed", "CMISLENECEK", typeof(DBYesNo))]
        public YesNo EndAccBankOrInvUsed
        {
            get { return new DBYesNo(EndAccBankOrInvUsedAsChar).EnumValue; }
            set { EndAccBankOrInvUsedAsChar = new DBYesNo(value).ObjectValue; }
        }

        [EnumColExpression(55, "IsBranchDifferent", "SUBEGIRILECEK", typeof(DBYesNo))]
        public YesNo IsBranchDifferent
        {
            get { return new DBYesNo(IsBranchDifferentAsChar).EnumValue; }
            set { IsBranchDifferentAsChar = new DBYesNo(value).ObjectValue; }
        }

        // Unlike the char-backed columns, this one and ValuetoChange convert through byte-based
        // DBEnum classes, so ObjectValue here is a byte written to field 40.
        [EnumColExpression(56, "ExpenseType", "EXEXPENSETYPE", typeof(DBExportType))]
        public ExportType ExpenseType
        {
            get { return new DBExportType(ExpenseTypeAsByte).EnumValue; }
            set { ExpenseTypeAsByte = new DBExportType(value).ObjectValue; }
        }

        // FXTL maps to DOVTL; through DBFXTL's implicit conversion, an enum integer of 0 gives 'D'
        // and 1 gives 'T'.
        [EnumColExpression(57, "FXTL", "DOVTL", typeof(DBFXTL))]
        public FXTL FXTL
        {
            get { return new DBFXTL(FXTLAsChar).EnumValue; }
            set { FXTLAsChar = new DBFXTL(value).ObjectValue; }
        }

        // ValuetoChange round-trips through YEDEK7 at field 34; a stored 2 matches
        // DBValuetoChange's AMOUNT constant.
        [EnumColExpression(58, "ValuetoChange", "YEDEK7", typeof(DBValuetoChange))]
        public ValuetoChange ValuetoChange
        {
            get { return new DBValuetoChange(ValuetoChangeAsByte).EnumValue; }
            set { ValuetoChangeAsByte = new DBValuetoChange(value).ObjectValue; }
        }

        // BFormSelected views YEDEK1 through DBYesNo, the same field that BFormSelectedAsChar
        // uses.
        [EnumColExpression(59, "BFormSelected", "YEDEK1", typeof(DBYesNo))]
        public YesNo BFormSelected
        {
            get { return new DBYesNo(BFormSelectedAsChar).EnumValue; }
            set { BFormSelectedAsChar = new DBYesNo(value).ObjectValue; }
        }
        #endregion
        #region Self Columns
		// CustomerCode, AccountCode, BankCode and InventoryCode all get and set the one KOD field
		// 10 through Code, so setting any of them replaces the value the others return. Their
		// attributes name DBStatementItemType, the wrapper of the C_M column, alongside KOD.
		[EnumColExpression(80, "CustomerCode", "KOD", typeof(DBStatementItemType))]
		public string CustomerCode
		{
			get { return Code; }
			set { Code = value; }
		}
		// Alias of Code; it is identical to CustomerCode in storage and distinguished only by
		// expression index 81.
		[EnumColExpression(81, "AccountCode", "KOD", typeof(DBStatementItemType))]
		public string AccountCode
		{
			get { return Code; }
			set { Code = value; }
		}
		[EnumColExpression(82, "BankCode", "KOD", typeof(DBStatementItemType))]
		public string BankCode
		{
			get { return Code; }
			set { Code = value; }
		}
		[EnumColExpression(83, "InventoryCode", "KOD", typeof(DBStatementItemType))]
		public string InventoryCode
		{
			get { return Code; }
			set { Code = value; }
		}
        #endregion
        #region Standard Columns

        // BranchId sits at standard index 1010 and is in the NECODALClass index array of
        // TblDekoTraDAL but not of DekoTraDAL.
        [BranchAttribute]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
        
        // Insert and update audit columns use indices 1000 to 1003, the same ones TblDekPrmDAL
        // uses, each marked by its own attribute.
        [InsertDateTimeAttribute]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }

        [InsertUserAttribute]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }

        [UpdateDateTimeAttribute]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }

        [UpdateUserAttribute]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }

        #endregion

        #endregion

        #region Constructors

        // Parameterless constructor that only chains to the base; all column values live in the
        // base field store.
        public TblDekoTraDAL()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    /// DekoTraDAL inherits every column unchanged and differs only in its class attributes: it maps
    /// DEKOTRA and lists indices 2, 3 and 4 without the branch index 1010.
    /// </summary>
    [Serializable]
    [RCDesc(0, "View of Voucher Transaction")]
    [NECODALClass(
        Packages.PackageType.TEMELSET,
        0,
        "DEKOTRA",
        "DEKOTRA",
        new int[] { 2, 3, 4 }
    )]
    [System.Runtime.InteropServices.Guid("5822DDE1-D823-49f4-99DD-02BBF7A71073")]
    public class DekoTraDAL : TblDekoTraDAL
    {
        #region Constructors

        // Adds nothing beyond the base constructor call.
        public DekoTraDAL()
            : base()
        {
        }

        #endregion
    }
}
