/*
 * Maps one accounting voucher row onto TBLMUHFIS as an abstract record with indexed fields. Each
 * property passes a fixed field index to the typed getters and setters of NECODALRoot. The
 * attribute beside the property ties that index to a column name and, for strings, a maximum
 * length. Indices 0 to 33 and 39 to 40 name columns. Index 41 is written together with the
 * debit/credit column, 42 and 43 are marked virtual, and 1000 to 1003 carry the insert and update
 * attributes. Derived record classes add fields at indices outside these.
 */
namespace Dorlevel.DAL.Core.Accounting {
	using System;
	using Dorlevel.Core;
	using Dorlevel.Database.DAL;
	using System.ComponentModel.Design;
	using System.Drawing.Design;
	
	using static Dorlevel.Database.DAL.DALIUStdColumn;
	
	using Dorlevel.Packages;
	
	
	/// <summary>
	/// Abstract, so records are created through derived classes such as MuhFisDAL. The index array
	/// names fields 0, 1 and 2.
	/// </summary>
	[NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLMUHFIS", "TBLMUHFIS", new int[]{0, 1, 2})]
	[RCDescAttribute(0, "TBLMUHFIS")]
	[Serializable]
	public abstract class TblMuhFisDAL : NECODALRoot, IInsertUpdateStdColumn {

		// Protected, so only derived classes can call this constructor.
		protected TblMuhFisDAL()
			: base()
		{
		
		}
		
		[NECODALPropertyAttribute(0,  "AY_KODU")]
		public byte MonthCode{
			get{
				return GetFieldByteValue(0);
			}
			set{
				SetFieldValue(0, value);
			}
		}
		
		// The third attribute argument is the column length, 15 here. The getter and setter
		// neither trim the string nor check its length.
		[NECODALStrPropertyAttribute(1, "FISNO", 15)]
		public string VoucherID{
			get{
				return GetFieldStringValue(1);
			}
			set{
				SetFieldValue(1, value);
			}
		}
		
		[NECODALPropertyAttribute(2,  "SIRA")]
		public short SequenceID{
			get{
				return GetFieldSmallIntValue(2);
			}
			set{
				SetFieldValue(2, value);
			}
		}
		
		[NECODALStrPropertyAttribute(3, "HES_KOD", 35)]
		public string AccountCode{
			get{
				return GetFieldStringValue(3);
			}
			set{
				SetFieldValue(3, value);
			}
		}
		
		[NECODALPropertyAttribute(4,  "TARIH")]
		public System.DateTime Date{
			get{
				return GetFieldDateValue(4);
			}
			set{
				SetFieldValue(4, value);
			}
		}
		
		// Holds a character code. IsDebit below treats '1' as debit and writes '2' for credit.
		[NECODALPropertyAttribute(5,  "BA")]
		public char DebitCredit{
			get{
				return GetFieldCharValue(5);
			}
			set{
				SetFieldValue(5, value);
			}
		}
		
		[NECODALStrPropertyAttribute(6, "ACIKLAMA", 100)]
		public string Description1{
			get{
				return GetFieldStringValue(6);
			}
			set{
				SetFieldValue(6, value);
			}
		}
		
		// Amount, quantity and both FX values are doubles, so sums carry binary rounding: 0.1 +
		// 0.2 is not exactly 0.3.
		[NECODALPropertyAttribute(7,  "TUTAR")]
		public double Amount{
			get{
				return GetFieldDoubleValue(7);
			}
			set{
				SetFieldValue(7, value);
			}
		}
		
		[NECODALPropertyAttribute(8,  "MIKTAR")]
		public double Quantity{
			get{
				return GetFieldDoubleValue(8);
			}
			set{
				SetFieldValue(8, value);
			}
		}
		
		[NECODALStrPropertyAttribute(9, "REF_KOD", 15)]
		public string RefKod{
			get{
				return GetFieldStringValue(9);
			}
			set{
				SetFieldValue(9, value);
			}
		}
		
		[NECODALStrPropertyAttribute(10, "ACIKLAMA2", 100)]
		public string Description2{
			get{
				return GetFieldStringValue(10);
			}
			set{
				SetFieldValue(10, value);
			}
		}
		
		[NECODALPropertyAttribute(11,  "DOVIZTIP")]
		public byte FXType{
			get{
				return GetFieldByteValue(11);
			}
			set{
				SetFieldValue(11, value);
			}
		}
		
		[NECODALPropertyAttribute(12,  "DOVIZTUT")]
		public double FXValue{
			get{
				return GetFieldDoubleValue(12);
			}
			set{
				SetFieldValue(12, value);
			}
		}
		
		[NECODALPropertyAttribute(13,  "FIRMADOVTIP")]
		public byte CompanyFXType{
			get{
				return GetFieldByteValue(13);
			}
			set{
				SetFieldValue(13, value);
			}
		}
		
		[NECODALPropertyAttribute(14,  "FIRMADOVTUT")]
		public double CompanyFXValue{
			get{
				return GetFieldDoubleValue(14);
			}
			set{
				SetFieldValue(14, value);
			}
		}
		
		[NECODALPropertyAttribute(15,  "UPDATEKODU")]
		public char UpdateCode{
			get{
				return GetFieldCharValue(15);
			}
			set{
				SetFieldValue(15, value);
			}
		}
		
		[NECODALPropertyAttribute(16,  "EVRAKTARIHI")]
		public System.DateTime DocumentDate{
			get{
				return GetFieldDateValue(16);
			}
			set{
				SetFieldValue(16, value);
			}
		}
		
		[NECODALStrPropertyAttribute(17, "HESAPISMI", 100)]
		public string AccountName{
			get{
				return GetFieldStringValue(17);
			}
			set{
				SetFieldValue(17, value);
			}
		}
		
		[NECODALPropertyAttribute(18,  "YONTEM")]
		public char Method{
			get{
				return GetFieldCharValue(18);
			}
			set{
				SetFieldValue(18, value);
			}
		}
		
		[NECODALStrPropertyAttribute(19, "ENTEGREFKEY", 50)]
		public string EntegRefKey{
			get{
				return GetFieldStringValue(19);
			}
			set{
				SetFieldValue(19, value);
			}
		}
		
		// The YEDEK columns have mixed types (string, double, short, int, char, byte, date), so
		// each must be read with the getter that matches its own type.
		[NECODALStrPropertyAttribute(20, "YEDEK1", 15)]
		public string ReservedString1{
			get{
				return GetFieldStringValue(20);
			}
			set{
				SetFieldValue(20, value);
			}
		}
		
		[NECODALStrPropertyAttribute(21, "YEDEK2", 15)]
		public string ReservedString2{
			get{
				return GetFieldStringValue(21);
			}
			set{
				SetFieldValue(21, value);
			}
		}
		
		[NECODALPropertyAttribute(22,  "YEDEK3")]
		public double ReservedDouble3{
			get{
				return GetFieldDoubleValue(22);
			}
			set{
				SetFieldValue(22, value);
			}
		}
		
		[NECODALPropertyAttribute(23,  "YEDEK4")]
		public double ReservedDouble4{
			get{
				return GetFieldDoubleValue(23);
			}
			set{
				SetFieldValue(23, value);
			}
		}
		
		// DueDate maps to column YEDEK5 as a short. The column name comes from the attribute, not
		// from the property name.
		[NECODALPropertyAttribute(24,  "YEDEK5")]
		public short DueDate{
			get{
				return GetFieldSmallIntValue(24);
			}
			set{
				SetFieldValue(24, value);
			}
		}
		
		[NECODALPropertyAttribute(25,  "YEDEK6")]
		public short ReservedShortInt6{
			get{
				return GetFieldSmallIntValue(25);
			}
			set{
				SetFieldValue(25, value);
			}
		}
		
		[NECODALPropertyAttribute(26,  "YEDEK7")]
		public int ReservedInt7{
			get{
				return GetFieldIntegerValue(26);
			}
			set{
				SetFieldValue(26, value);
			}
		}
		
		[NECODALPropertyAttribute(27,  "YEDEK8")]
		public char ReservedChar8{
			get{
				return GetFieldCharValue(27);
			}
			set{
				SetFieldValue(27, value);
			}
		}
		
		[NECODALPropertyAttribute(28,  "YEDEK9")]
		public char ReservedChar9{
			get{
				return GetFieldCharValue(28);
			}
			set{
				SetFieldValue(28, value);
			}
		}
		
		[NECODALPropertyAttribute(29,  "YEDEK10")]
		public byte ReservedByte10{
			get{
				return GetFieldByteValue(29);
			}
			set{
				SetFieldValue(29, value);
			}
		}
		
		[NECODALPropertyAttribute(30,  "YEDEK11")]
		public System.DateTime ReservedDateTime11{
			get{
				return GetFieldDateValue(30);
			}
			set{
				SetFieldValue(30, value);
			}
		}
		
		[NECODALStrPropertyAttribute(31, "PROJE_KODU", 15)]
		public string ProjectCode{
			get{
				return GetFieldStringValue(31);
			}
			set{
				SetFieldValue(31, value);
			}
		}
		
		// Held as a short, so BranchCode ranges from -32768 to 32767.
		[NECODALPropertyAttribute(32,  "SUBE_KODU")]
		public short BranchCode{
			get{
				return GetFieldSmallIntValue(32);
			}
			set{
				SetFieldValue(32, value);
			}
		}
		
		[NECODALPropertyAttribute(33,  "SUBELI")]
		public char MultiBranched{
			get{
				return GetFieldCharValue(33);
			}
			set{
				SetFieldValue(33, value);
			}
		}
		
		[NECODALStrPropertyAttribute(39, "BFORMCARIKODU", 15)]
		public string BFormCustomerCode {
			get {
				return GetFieldStringValue(39);
			}
			set{
				SetFieldValue(39, value);
			}
		}
		
		[NECODALStrPropertyAttribute(40, "BFORMBELGENO", 15)]
		public string BFormDocumentID {
			get {
				return GetFieldStringValue(40);
			}
			set{
				SetFieldValue(40, value);
			}
		}
		
		// The getter works only from DebitCredit: '1' gives true, and any other char, including
		// '2' or an unset value, gives false. The setter writes '1' or '2' into DebitCredit and
		// also stores the bool at index 41. After IsDebit = false, DebitCredit is '2' and IsDebit
		// reads false. Setting DebitCredit directly does not update index 41.
		[RTMColumnExpression(41, "RTM_IS_DEBIT")]
		public bool IsDebit {
			get {
				return this.DebitCredit == '1';
			}
			set {
				this.DebitCredit = value ? '1' : '2';
                base.SetFieldValue<bool>(41, value);
			}
		}
		
        // Both virtual fields are read with GetValue<T> rather than a typed field getter, and
        // written with SetFieldValue<T>.
        [NECODALProperty(42, "USETAX", IsVirtual = true)]
        public char AddTaxRow
        {
            get
            {
                return base.GetValue<char>(42);
            }
            set
            {
                base.SetFieldValue<char>(42, value);
            }
        }
        
        [NECODALProperty(43, "TAXRATE", IsVirtual = true)]
        public double TaxRate
        {
            get
            {
                return base.GetValue<double>(43);
            }
            set
            {
                base.SetFieldValue<double>(43, value);
            }
        }
        
		// The audit fields use indices 1000 and up and are tagged by attribute instead of a column
		// name. The owners at 1000 and 1002 are strings, and the times at 1001 and 1003 are dates.
		[InsertDateTimeAttribute]
		public System.DateTime InsertDateTime{
			get{
				return GetFieldDateValue(1001);
			}
			set{
				SetFieldValue(1001, value);
			}
		}
		
		[InsertUserAttribute]
		public string InsertOwner{
			get{
				return GetFieldStringValue(1000);
			}
			set{
				SetFieldValue(1000, value);
			}
		}
		
		[UpdateDateTimeAttribute]
		public System.DateTime UpdateDateTime{
			get{
				return GetFieldDateValue(1003);
			}
			set{
				SetFieldValue(1003, value);
			}
		}
		
		[UpdateUserAttribute]
		public string UpdateOwner{
			get{
				return GetFieldStringValue(1002);
			}
			set{
				SetFieldValue(1002, value);
			}
		}

		
	}
}
