/*
 * Wraps a StatementEDAL so that a statement header and its item rows can be read and written as
 * flat properties. Header values go straight to the data object, and item values go through
 * Data.StatementItem. The PropertyMapping attributes pair each property with a column name. The
 * ones that also name DEKOTRAEKR are the item-level fields, which is the member name
 * GetMemberObject and GetMemberRowIndex answer for with the StatementItems collection and a row
 * index in the item table. Both constructors leave the data object with a committed current
 * record. Setting SerialNo looks up and sets StatementID, and setting StatementID copies the new
 * value onto every item in StatementItems.
 */
namespace Dorlevel.BLL.Core.Statement
{
	using Dorlevel.DAL.Core.Statement;

	using Dorlevel.DAL.Common;
	using Dorlevel.DAL.Core.Common;

	using System;
    
	using System.Collections;

	
	
	// Mappings with only two arguments carry no member name and belong to the header. INCKEYNO,
	// SERI_NO and DEKONT_NO each appear twice: once for the header, and once under DEKOTRAEKR for
	// the item copies exposed by StatementItemInckeyNo, StatementItemSerialNo and
	// StatementItemStatementID.
	[Serializable]
	[Dorlevel.NECO.PropertyMapping("IncKeyNo", "INCKEYNO")]
	[Dorlevel.NECO.PropertyMapping("Code", "KOD", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("Reference", "REFERANS", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("CustomerReportCode", "CRAPKOD", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("Salesman", "PLASIYER", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("Description1", "ACIKLAMA1", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("Description2", "ACIKLAMA2", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("Description3", "ACIKLAMA3", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("Description4", "ACIKLAMA4", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("DebitCreditAsChar", "B_A", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("Amount", "TUTAR", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("VATRate", "KDV_ORAN", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("VATIncludedAsChar", "KDV_DAHIL", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("StatementItemTypeAsChar", "C_M", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("Quantity", "MIKTAR", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("FXTLAsChar", "DOVTL", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("FXType", "DOVTIP", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("FXAmount", "DOVTUT", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("IntegrationFKey", "ENTEGREFKEY", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("BFormSelectedAsChar", "YEDEK1", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("ItemReserved2", "YEDEK2", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("ItemReserved3", "YEDEK3", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("ItemReserved4", "YEDEK4", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("ItemReserved5", "YEDEK5", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("ItemReserved6", "YEDEK6", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("ValuetoChangeAsByte", "YEDEK7", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("ItemReserved8", "YEDEK8", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("ItemReserved9", "YEDEK9", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("ItemReserved10", "YEDEK10", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("ProjectCode", "PROJE_KODU", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("ExportRefID", "EXPORTREFNO", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("ExpenseTypeAsByte", "EXEXPENSETYPE", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("EndAccBankOrInvUsedAsChar", "CMISLENECEK", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("IsBranchDifferentAsChar", "SUBEGIRILECEK", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("VATFX", "KDVDOVIZ", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("PNoteReportCode2", "RAPOR_KODU2", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("BFormCrrAccCode", "BFORMCARI_KODU", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("GeneralVAT", "GENEL_KDV", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("SerialNo", "SERI_NO")]
	[Dorlevel.NECO.PropertyMapping("StatementID", "DEKONT_NO")]
	[Dorlevel.NECO.PropertyMapping("IntegratedAsChar", "MUH")]
	[Dorlevel.NECO.PropertyMapping("ChangedAsChar", "DEGISTI")]
	[Dorlevel.NECO.PropertyMapping("StatementItemInckeyNo", "INCKEYNO", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("StatementItemSerialNo", "SERI_NO", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("StatementItemStatementID", "DEKONT_NO", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("SequenceID", "SIRA_NO", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("VoucherID", "FISNO", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("Date", "TARIH", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("ValorDate", "VALORTRH", "DEKOTRAEKR")]
	[Dorlevel.NECO.PropertyMapping("ValorDay", "VALORGUN", "DEKOTRAEKR")]
	public class StatementProcessor : Dorlevel.NECO.DALProcessor<StatementEDAL>
 	{
		// Built lazily by the StatementItems getter from Data and Data.StatementItem. Because it
		// is not serialized, it comes back at its default after deserialization, and the getter
		// builds it again on the next access.
		[NonSerialized]
		private StatementItems fStatementItems;
		
		
		// Typed shortcut to the base class's fData, which every property below reads and writes
		// through.
		private StatementEDAL Data
		{
			get
			{
				return fData;
			}
		}
        // Builds a fresh StatementEDAL and hands it to the base class before the body runs, so
        // Data is already set when IsEmpty is checked.
        public StatementProcessor() :
			base(new StatementEDAL())
        {
			// An empty data object gets one committed record, so that the header and item
			// properties have a current row to read and write right after construction.
			if (Data.IsEmpty)
            {
				Data.StartNewRecord();
				Data.CommitNewRecord();
			}
		}
        // Wraps a data object supplied by the caller instead of creating one.
        public StatementProcessor(StatementEDAL dal) :
            base(dal)
        {
			// A record still being edited is committed here, so the processor never starts in the
			// middle of an uncommitted new record.
			if (dal.InNewRecord)
            {
				dal.CommitNewRecord();
			}
		}
		public int IncKeyNo
        {
			get
			{
				return Data.IncKeyNo;
			}
			set
			{
				Data.IncKeyNo = value;
			}
		}
		
		// Besides storing the value, a non-empty assignment resolves the matching statement ID.
		public string SerialNo
        {
			get
			{
				return Data.SerialNo;
			}
			set
			{
				Data.SerialNo = value;
				// The comparison is with String.Empty only, so a null value still passes the check
				// and goes on to the lookup.
				if (value != String.Empty)
				{
					// A DekoMasDM is created and disposed on every non-empty assignment, so
					// setting SerialNo in a loop repeats the lookup each time.
					using (Dorlevel.DM.Core.Statement.DekoMasDM statementBLL = new Dorlevel.DM.Core.Statement.DekoMasDM())
					{
						// Assigning through the StatementID property, not Data.StatementID, is
						// what carries the looked-up ID down to every item row as well as the
						// header.
						StatementID = statementBLL.GetStatementId(value);
					}
				}
			}
		}
		
		// The header's statement number; the setter keeps the item rows' copies equal to it.
		public int StatementID
        {
			get
			{
				return Data.StatementID;
			}
			set
			{
				Data.StatementID = value;
				//update all children tables
				foreach (StatementItem item in StatementItems)
				{
					// Enumerating StatementItems creates the collection if it does not exist yet,
					// so even the first assignment reaches every item.
					item.StatementItemStatementID = value;
				}
			}
		}
		
		// Byte form of the same Integrated value, converted both ways by DBByteYesNo; it shares
		// storage with the Integrated property below.
		public byte IntegratedAsByte
        {
			get
			{
				return new DBByteYesNo(Data.Integrated).ObjectValue;
			}
			set
			{
				Data.Integrated = new DBByteYesNo(value).EnumValue;
			}
		}
		
		// Byte form of Changed, converted with DBByteYesNo in the same way as IntegratedAsByte.
		public byte ChangedAsByte
        {
			get
			{
				return new DBByteYesNo(Data.Changed).ObjectValue;
			}
			set
			{
				Data.Changed = new DBByteYesNo(value).EnumValue;
			}
		}
		
		// Enum view of the flag that IntegratedAsByte reads and writes, so a change through either
		// property shows up in the other.
		public Dorlevel.DAL.Common.YesNo Integrated
        {
			get
			{
				return Data.Integrated;
			}
			set
			{
				Data.Integrated = value;
			}
		}
		
		public Dorlevel.DAL.Common.YesNo Changed
        {
			get
			{
				return Data.Changed;
			}
			set
			{
				Data.Changed = value;
			}
		}
		
		// The reserved header fields from here to ReservedDate2 pass straight through to Data with
		// no conversion.
		public string ReservedString1
        {
			get
			{
				return Data.ReservedString1;
			}
			set
			{
				Data.ReservedString1 = value;
			}
		}
		
		public string ReservedString2
        {
			get
			{
				return Data.ReservedString2;
			}
			set
			{
				Data.ReservedString2 = value;
			}
		}
		
		public double ReservedFloat1
        {
			get
			{
				return Data.ReservedFloat1;
			}
			set
			{
				Data.ReservedFloat1 = value;
			}
		}
		
		public double ReservedFloat2
        {
			get
			{
				return Data.ReservedFloat2;
			}
			set
			{
				Data.ReservedFloat2 = value;
			}
		}
		
		public string ReservedChar1
        {
			get
			{
				return Data.ReservedChar1;
			}
			set
			{
				Data.ReservedChar1 = value;
			}
		}
		
		public string ReservedChar2
        {
			get
			{
				return Data.ReservedChar2;
			}
			set
			{
				Data.ReservedChar2 = value;
			}
		}
		
		public short ReservedInteger1
        {
			get
			{
				return Data.ReservedInteger1;
			}
			set
			{
				Data.ReservedInteger1 = value;
			}
		}
		
		public short ReservedInteger2
        {
			get
			{
				return Data.ReservedInteger2;
			}
			set
			{
				Data.ReservedInteger2 = value;
			}
		}
		
		public System.DateTime ReservedDate1
        {
			get
			{
				return Data.ReservedDate1;
			}
			set
			{
				Data.ReservedDate1 = value;
			}
		}
		
		public System.DateTime ReservedDate2
        {
			get
			{
				return Data.ReservedDate2;
			}
			set
			{
				Data.ReservedDate2 = value;
			}
		}
		
		// From here on, properties act on Data.StatementItem, so they reflect whichever item row
		// that object currently exposes, not all items.
		public int StatementItemInckeyNo
        {
			get
			{
				return Data.StatementItem.IncKeyNo;
			}
			set
			{
				Data.StatementItem.IncKeyNo = value;
			}
		}
		
		public string StatementItemSerialNo
        {
			get
			{
				return Data.StatementItem.SerialNo;
			}
			set
			{
				Data.StatementItem.SerialNo = value;
			}
		}
		
		// Writes only the current item row's copy of the statement number, whereas the StatementID
		// setter updates every item.
		public int StatementItemStatementID
        {
			get
			{
				return Data.StatementItem.StatementID;
			}
			set
			{
				Data.StatementItem.StatementID = value;
			}
		}
		
		public int SequenceID
        {
			get
			{
				return Data.StatementItem.SequenceID;
			}
			set
			{
				Data.StatementItem.SequenceID = value;
			}
		}
		
		public string VoucherID
        {
			get
			{
				return Data.StatementItem.VoucherID;
			}
			set
			{
				Data.StatementItem.VoucherID = value;
			}
		}
		
		public System.DateTime Date
        {
			get
			{
				return Data.StatementItem.Date;
			}
			set
			{
				Data.StatementItem.Date = value;
			}
		}
		
		public System.DateTime ValorDate
        {
			get
			{
				return Data.StatementItem.ValorDate;
			}
			set
			{
				Data.StatementItem.ValorDate = value;
			}
		}
		
		public short ValorDay
        {
			get
			{
				return Data.StatementItem.ValorDay;
			}
			set
			{
				Data.StatementItem.ValorDay = value;
			}
		}

		public Dorlevel.DAL.Core.Statement.StatementItemType StatementItemType
		{
			get
			{
				return Data.StatementItem.StatementItemType;
			}
			set
			{
				Data.StatementItem.StatementItemType = value;
			}
		}
		// Char form of StatementItemType, converted both ways with DBStatementItemType; it writes
		// the same field as the enum property above.
		public char StatementItemTypeAsChar
        {
			get
			{
				return new DBStatementItemType(Data.StatementItem.StatementItemType).ObjectValue;
			}
			set
			{
				Data.StatementItem.StatementItemType = new DBStatementItemType(value).EnumValue;
			}
		}
		
		public string Code
        {
			get
			{
				return Data.StatementItem.Code;
			}
			set
			{
				Data.StatementItem.Code = value;
			}
		}
		
		public string Reference
        {
			get
			{
				return Data.StatementItem.Reference;
			}
			set
			{
				Data.StatementItem.Reference = value;
			}
		}
		
		public char CustomerReportCode
        {
			get
			{
				return Data.StatementItem.CustomerReportCode;
			}
			set
			{
				Data.StatementItem.CustomerReportCode = value;
			}
		}
		
		public string Salesman
        {
			get
			{
				return Data.StatementItem.Salesman;
			}
			set
			{
				Data.StatementItem.Salesman = value;
			}
		}
		
		public string Description1
        {
			get
			{
				return Data.StatementItem.Description1;
			}
			set
			{
				Data.StatementItem.Description1 = value;
			}
		}
		
		public string Description2
        {
			get
			{
				return Data.StatementItem.Description2;
			}
			set
			{
				Data.StatementItem.Description2 = value;
			}
		}
		
		public string Description3
        {
			get
			{
				return Data.StatementItem.Description3;
			}
			set
			{
				Data.StatementItem.Description3 = value;
			}
		}
		
		public string Description4
        {
			get
			{
				return Data.StatementItem.Description4;
			}
			set
			{
				Data.StatementItem.Description4 = value;
			}
		}
		// Char form of DebitCredit, converted through DBDebitCredit; it shares storage with the
		// DebitCredit enum property below.
		public char DebitCreditAsChar
        {
			get
			{
				return new DBDebitCredit(Data.StatementItem.DebitCredit).ObjectValue;
			}
			set
			{
				Data.StatementItem.DebitCredit = new DBDebitCredit(value).EnumValue;
			}
		}

		public Dorlevel.DAL.Core.Common.DebitCredit DebitCredit
		{
			get
			{
				return Data.StatementItem.DebitCredit;
			}
			set
			{
				Data.StatementItem.DebitCredit = value;
			}
		}
		public double Amount
        {
			get
			{
				return Data.StatementItem.Amount;
			}
			set
			{
				Data.StatementItem.Amount = value;
			}
		}
		
		public double VATRate
        {
			get
			{
				return Data.StatementItem.VATRate;
			}
			set
			{
				Data.StatementItem.VATRate = value;
			}
		}

		public Dorlevel.DAL.Common.YesNo VATIncluded
		{
			get
			{
				return Data.StatementItem.VATIncluded;
			}
			set
			{
				Data.StatementItem.VATIncluded = value;
			}
		}
		
		public char GeneralVAT
        {
			get
			{
				return Data.StatementItem.GeneralVAT;
			}
			set
			{
				Data.StatementItem.GeneralVAT = value;
			}
		}
		
		public double Quantity
        {
			get
			{
				return Data.StatementItem.Quantity;
			}
			set
			{
				Data.StatementItem.Quantity = value;
			}
		}
		
		// Char form of FXTL, converted through DBFXTL; reading or writing either form touches the
		// same item field.
		public char FXTLAsChar
        {
			get
			{
				return new DBFXTL(Data.StatementItem.FXTL).ObjectValue;
			}
			set
			{
				Data.StatementItem.FXTL = new DBFXTL(value).EnumValue;
			}
		}

		public Dorlevel.DAL.Core.Statement.FXTL FXTL
		{
			get
			{
				return Data.StatementItem.FXTL;
			}
			set
			{
				Data.StatementItem.FXTL = value;
			}
		}
		public byte FXType
        {
			get
			{
				return Data.StatementItem.FXType;
			}
			set
			{
				Data.StatementItem.FXType = value;
			}
		}
		
		public double FXAmount
        {
			get
			{
				return Data.StatementItem.FXAmount;
			}
			set
			{
				Data.StatementItem.FXAmount = value;
			}
		}
		
		public string IntegrationFKey
        {
			get
			{
				return Data.StatementItem.IntegrationFKey;
			}
			set
			{
				Data.StatementItem.IntegrationFKey = value;
			}
		}
		
		// Char form of BFormSelected, converted with DBYesNo; the mapping stores it in the YEDEK1
		// column.
		public char BFormSelectedAsChar
        {
			get
			{
				return new DBYesNo(Data.StatementItem.BFormSelected).ObjectValue;
			}
			set
			{
				Data.StatementItem.BFormSelected = new DBYesNo(value).EnumValue;
			}
		}

		public Dorlevel.DAL.Common.YesNo BFormSelected
		{
			get
			{
				return Data.StatementItem.BFormSelected;
			}
			set
			{
				Data.StatementItem.BFormSelected = value;
			}
		}
		
		public string ItemReserved2
        {
			get
			{
				return Data.StatementItem.Reserved2;
			}
			set
			{
				Data.StatementItem.Reserved2 = value;
			}
		}
		
		// Despite its name, this property reads and writes the item's VATAmount, and the mapping
		// binds it to YEDEK3.
		public double ItemReserved3
        {
			get
			{
				return Data.StatementItem.VATAmount;
			}
			set
			{
				Data.StatementItem.VATAmount = value;
			}
		}
		
		public double ItemReserved4
        {
			get
			{
				return Data.StatementItem.Reserved4;
			}
			set
			{
				Data.StatementItem.Reserved4 = value;
			}
		}
		
		public double ItemReserved5
        {
			get
			{
				return Data.StatementItem.Reserved5;
			}
			set
			{
				Data.StatementItem.Reserved5 = value;
			}
		}
		
		public char ItemReserved6
        {
			get
			{
				return Data.StatementItem.Reserved6;
			}
			set
			{
				Data.StatementItem.Reserved6 = value;
			}
		}
		// Byte form of ValuetoChange, converted with DBValuetoChange and mapped to YEDEK7; it
		// shares storage with the enum property below.
		public byte ValuetoChangeAsByte
        {
			get
			{
				return new DBValuetoChange(Data.StatementItem.ValuetoChange).ObjectValue;
			}
			set
			{
				Data.StatementItem.ValuetoChange = new DBValuetoChange(value).EnumValue;
			}
		}
	    public Dorlevel.DAL.Core.Statement.ValuetoChange ValuetoChange
		{
			get
			{
				return Data.StatementItem.ValuetoChange;
			}
			set
			{
				Data.StatementItem.ValuetoChange = value;
			}
		}
		public short ItemReserved8
        {
			get
			{
				return Data.StatementItem.Reserved8;
			}
			set
			{
				Data.StatementItem.Reserved8 = value;
			}
		}
		
		// Backs the item's NewBranchId, mapped to YEDEK9, rather than a field named Reserved9.
		public int ItemReserved9
        {
			get
			{
				return Data.StatementItem.NewBranchId;
			}
			set
			{
				Data.StatementItem.NewBranchId = value;
			}
		}
		
		public System.DateTime ItemReserved10
        {
			get
			{
				return Data.StatementItem.Reserved10;
			}
			set
			{
				Data.StatementItem.Reserved10 = value;
			}
		}
		
		public string ProjectCode
        {
			get
			{
				return Data.StatementItem.ProjectCode;
			}
			set
			{
				Data.StatementItem.ProjectCode = value;
			}
		}
		
		public string ExportRefID
        {
			get
			{
				return Data.StatementItem.ExportRefID;
			}
			set
			{
				Data.StatementItem.ExportRefID = value;
			}
		}

		// Byte form of ExpenseType, converted both ways with DBExportType; it shares storage with
		// the ExpenseType enum property.
		public byte ExpenseTypeAsByte
        {
			get
			{
				return new DBExportType(Data.StatementItem.ExpenseType).ObjectValue;
			}
			set
			{
				Data.StatementItem.ExpenseType = new DBExportType(value).EnumValue;
			}
		}
	    public Dorlevel.DAL.Core.Statement.ExportType ExpenseType
		{
			get
			{
				return Data.StatementItem.ExpenseType;
			}
			set
			{
				Data.StatementItem.ExpenseType = value;
			}
		}
		// This property and IsBranchDifferentAsChar below expose yes/no item flags as chars
		// through DBYesNo, alongside their enum properties.
		public char EndAccBankOrInvUsedAsChar
        {
			get
			{
				return new DBYesNo(Data.StatementItem.EndAccBankOrInvUsed).ObjectValue;
			}
			set
			{
				Data.StatementItem.EndAccBankOrInvUsed = new DBYesNo(value).EnumValue;
			}
		}
		public char IsBranchDifferentAsChar
        {
			get
			{
				return new DBYesNo(Data.StatementItem.IsBranchDifferent).ObjectValue;
			}
			set
			{
				Data.StatementItem.IsBranchDifferent = new DBYesNo(value).EnumValue;
			}
		}

		public Dorlevel.DAL.Common.YesNo EndAccBankOrInvUsed
		{
			get
			{
				return Data.StatementItem.EndAccBankOrInvUsed;
			}
			set
			{
				Data.StatementItem.EndAccBankOrInvUsed = value;
			}
		}
		public Dorlevel.DAL.Common.YesNo IsBranchDifferent
		{
			get
			{
				return Data.StatementItem.IsBranchDifferent;
			}
			set
			{
				Data.StatementItem.IsBranchDifferent = value;
			}
		}
		public double VATFX
        {
			get
			{
				return Data.StatementItem.VATFX;
			}
			set
			{
				Data.StatementItem.VATFX = value;
			}
		}
		
		public string PNoteReportCode2
        {
			get
			{
				return Data.StatementItem.PNoteReportCode2;
			}
			set
			{
				Data.StatementItem.PNoteReportCode2 = value;
			}
		}
		
		public string BFormCrrAccCode
        {
			get
			{
				return Data.StatementItem.BFormCrrAccCode;
			}
			set
			{
				Data.StatementItem.BFormCrrAccCode = value;
			}
		}

		// Gives the base class a new, empty StatementEDAL whenever it asks for one.
		protected override StatementEDAL GetNewEDAL()
        {
			return new StatementEDAL();
		}
		// Resolves a member name to the object that holds that member's rows.
		protected override object GetMemberObject(string memberName, object[] parentKey, Hashtable membersInfo)
        {
			switch (memberName)
            {
				// The item member is answered with the lazily built StatementItems collection;
				// every other name is left to the base class.
				case "DEKOTRAEKR":
					return StatementItems;
				default:
					return base.GetMemberObject(memberName, parentKey, membersInfo);
			}
		}
		// Finds which row of a member's table matches the constraint stored for it in membersInfo.
		protected override int GetMemberRowIndex(string memberName, Hashtable membersInfo)
        {
			// Without member info there is nothing to match, so the result is -1.
			if (membersInfo != null)
            {
				switch (memberName)
                {
					case "DEKOTRAEKR":
						// Searches the item data table for the row matching the DEKOTRAEKR
						// constraint taken from membersInfo.
						return GetMemberIndex(Data.StatementItem.GetInternalDataTable(), (Dorlevel.Database.EDALMemberConstraint) membersInfo["DEKOTRAEKR"]);
					default:
						// Unlike GetMemberObject, unknown names are not passed to the base class;
						// they simply get -1.
						return -1;
				}
			}
			return -1;
		}
		
		
		// The collection is created on first use, so the StatementID setter, GetMemberObject and
		// outside callers all share one instance.
		public StatementItems StatementItems
        {
			get
			{
				// Rebuilds the collection when it is unset, which also happens after
				// deserialization because the field is not serialized.
				if (Dorlevel.Core.RCCoreLib.NotAssigned(fStatementItems))
                {
					fStatementItems = new StatementItems(Data, Data.StatementItem);
				}
				return fStatementItems;
			}
		}

	}
	
}
