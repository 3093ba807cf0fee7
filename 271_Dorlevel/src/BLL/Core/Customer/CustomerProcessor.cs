/*
 * Presents one customer as a flat set of typed properties, each forwarding to one of three
 * records: a main CustomerEDAL and two child records it holds, a supplemental record and a letter
 * record. The PropertyMapping attributes pair each property name with a column and a member name,
 * and GetMemberObject turns that member name into the object that owns the column. Both
 * constructors leave the main record committed, not in a new-record state. The two child records
 * are created lazily, keyed with the CustomerCode current at that moment, the first time any
 * property reading them is touched, so the order in which a new customer's properties are set
 * matters.
 */
using System;

using Dorlevel.NECO;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer;

#pragma warning disable 1591

namespace Dorlevel.BLL.Core.Customer
{
	/// <summary>
	/// Cari Sabit
	/// </summary>
    [Serializable]
    [PropertyMapping("CustomerCode", "CARI_KOD", "")]
    [PropertyMapping("ReportCode5", "RAPOR_KODU5", "")]
    [PropertyMapping("CurrentAddress", "CARI_ADRES", "")]
    [PropertyMapping("CurrentDistrict", "CARI_ILCE", "")]
    [PropertyMapping("TaxDept", "VERGI_DAIRESI", "")]
    [PropertyMapping("TaxNumber", "VERGI_NUMARASI", "")]
    [PropertyMapping("Fax", "FAX", "")]
    [PropertyMapping("Fax2", "FAX2", "")]
    [PropertyMapping("ZipCode", "POSTAKODU", "")]
    [PropertyMapping("DetailCode", "DETAY_KODU", "")]
    [PropertyMapping("TransferCoefficient", "NAKLIYE_KATSAYISI", "")]
    [PropertyMapping("RiskLimit", "RISK_SINIRI", "")]
    [PropertyMapping("Guarantee", "TEMINATI", "")]
    [PropertyMapping("ActualCheckRisk", "CARISK", "")]
    [PropertyMapping("CheckEndorsRisk", "CCRISK", "")]
    [PropertyMapping("PNoteActualRisk", "SARISK", "")]
    [PropertyMapping("PNoteEndorsRisk", "SCRISK", "")]
    [PropertyMapping("CustomerDebitTotal", "CM_BORCT", "")]
    [PropertyMapping("CustomerCreditTotal", "CM_ALACT", "")]
    [PropertyMapping("ReportBaseDate", "CM_RAP_TARIH", "")]
    [PropertyMapping("ConditionCode", "KOSULKODU", "")]
    [PropertyMapping("DiscountRate", "ISKONTO_ORANI", "")]
    [PropertyMapping("DueDay", "VADE_GUNU", "")]
    [PropertyMapping("ListPrice", "LISTE_FIATI", "")]
    [PropertyMapping("Description1", "ACIK1", "")]
    [PropertyMapping("Description2", "ACIK2", "")]
    [PropertyMapping("Description3", "ACIK3", "")]
    [PropertyMapping("AccountingCode", "M_KOD", "")]
    [PropertyMapping("FXType", "DOVIZ_TIPI", "")]
    [PropertyMapping("NationalFXType", "DOVIZ_TURU", "")]
    [PropertyMapping("AccountingType", "HESAPTUTMASEKLI", "")]
    [PropertyMapping("FX", "DOVIZLIMI", "")]
    [PropertyMapping("UpdateCode", "UPDATE_KODU", "")]
    [PropertyMapping("SalesmanCode", "PLASIYER_KODU", "")]
    [PropertyMapping("LocalWarehouse", "LOKALDEPO", "")]
    [PropertyMapping("Email", "EMAIL", "")]
    [PropertyMapping("Web", "WEB", "")]
    [PropertyMapping("FXDifferenceDebit", "KURFARKIBORC", "")]
    [PropertyMapping("FXDifferenceCredit", "KURFARKIALAC", "")]
    [PropertyMapping("ReservedString1", "S_YEDEK1", "")]
    [PropertyMapping("ReservedString2", "S_YEDEK2", "")]
    [PropertyMapping("ReservedDouble1", "F_YEDEK1", "")]
    [PropertyMapping("ReservedDouble2", "F_YEDEK2", "")]
    [PropertyMapping("LockType", "C_YEDEK1", "")]
    [PropertyMapping("FromInvoiceNotProjectDetailed", "C_YEDEK2", "")]
    [PropertyMapping("PaymentDays", "B_YEDEK1", "")]
    [PropertyMapping("NationalFX", "I_YEDEK1", "")]
    [PropertyMapping("ReportCode4", "RAPOR_KODU4", "")]
    [PropertyMapping("PriceGroup", "FIYATGRUBU", "")]
    [PropertyMapping("PaymentType", "ODEMETIPI", "")]
    [PropertyMapping("WorkPlaceApprovalType", "ONAYTIPI", "")]
    [PropertyMapping("WorkPlaceApprovalID", "ONAYNUM", "")]
    [PropertyMapping("CustomerBasedVAT", "MUSTERIBAZIKDV", "")]
    [PropertyMapping("WeightedDiscount", "AGIRLIK_ISK", "")]
    [PropertyMapping("EntityBranchId", "EntityBranchId", "")]
    [PropertyMapping("CARI_KOD", "CARI_KOD", "CASABITEKEKR")]
    [PropertyMapping("UserDefinedNumber1", "KULL1N", "CASABITEKEKR")]
    [PropertyMapping("UserDefinedNumber2", "KULL2N", "CASABITEKEKR")]
    [PropertyMapping("UserDefinedNumber3", "KULL3N", "CASABITEKEKR")]
    [PropertyMapping("UserDefinedNumber4", "KULL4N", "CASABITEKEKR")]
    [PropertyMapping("UserDefinedNumber5", "KULL5N", "CASABITEKEKR")]
    [PropertyMapping("UserDefinedNumber6", "KULL6N", "CASABITEKEKR")]
    [PropertyMapping("UserDefinedNumber7", "KULL7N", "CASABITEKEKR")]
    [PropertyMapping("UserDefinedNumber8", "KULL8N", "CASABITEKEKR")]
    [PropertyMapping("UserDefinedString1", "KULL1S", "CASABITEKEKR")]
    [PropertyMapping("UserDefinedString2", "KULL2S", "CASABITEKEKR")]
    [PropertyMapping("UserDefinedString3", "KULL3S", "CASABITEKEKR")]
    [PropertyMapping("ReportCode3", "RAPOR_KODU3", "")]
    [PropertyMapping("UserDefinedString5", "KULL5S", "CASABITEKEKR")]
    [PropertyMapping("UserDefinedString6", "KULL6S", "CASABITEKEKR")]
    [PropertyMapping("UserDefinedString7", "KULL7S", "CASABITEKEKR")]
    [PropertyMapping("UserDefinedString8", "KULL8S", "CASABITEKEKR")]
    [PropertyMapping("SalesVolume", "SALES_VOLUME", "CASABITEKEKR")]
    [PropertyMapping("Bonus", "PRIM", "CASABITEKEKR")]
    [PropertyMapping("TurnoverDate", "CIRO_TARIHI", "CASABITEKEKR")]
    [PropertyMapping("OldOrNew", "ESKI_YENI", "CASABITEKEKR")]
    [PropertyMapping("ReportCode2", "RAPOR_KODU2", "")]
    [PropertyMapping("RelatedCustomerCode", "S_YEDEK2", "CASABITEKEKR")]
    [PropertyMapping("RelatedBranchCode", "I_YEDEK1", "CASABITEKEKR")]
    [PropertyMapping("AddressType", "L_YEDEK1", "CASABITEKEKR")]
    [PropertyMapping("PaymentCode", "ODEKOD", "CASABITEKEKR")]
    [PropertyMapping("IndentityNo", "TCKIMLIKNO", "CASABITEKEKR")]
    [PropertyMapping("CustomerCode", "CARI_KOD", "CARIMEKTUP")]
    [PropertyMapping("CustomerInfo", "MEKTUP", "CARIMEKTUP")]
    [PropertyMapping("CompanyCalender", "L_YEDEK1", "")]
    [PropertyMapping("UserDefinedString4", "KULL4S", "CASABITEKEKR")]
    [PropertyMapping("CustomerPhone", "CARI_TEL", "")]
    [PropertyMapping("DistMainCustomerCode", "S_YEDEK1", "CASABITEKEKR")]
    [PropertyMapping("CustomerPhone2", "CARI_TEL2", "")]
    [PropertyMapping("CustomerPhone3", "CARI_TEL3", "")]
    [PropertyMapping("GSM1", "GSM1", "")]
    [PropertyMapping("GSM2", "GSM2", "")]
    [PropertyMapping("CustomerProvince", "CARI_IL", "")]
    [PropertyMapping("CountryCode", "ULKE_KODU", "")]
    [PropertyMapping("CustomerName", "CARI_ISIM", "")]
    [PropertyMapping("CustomerType", "CARI_TIP", "")]
    [PropertyMapping("GroupCode", "GRUP_KODU", "")]
    [PropertyMapping("ReportCode1", "RAPOR_KODU1", "")]
    public class CustomerProcessor : DALProcessor<Dorlevel.DAL.Core.Customer.CustomerEDAL>
    {
        // Builds over a fresh CustomerEDAL. When it holds no record, a blank one is started and
        // committed straight away, so the processor starts out with one committed record instead
        // of none, and every value is assigned afterwards through the properties below.
        public CustomerProcessor()
			: base(new Dorlevel.DAL.Core.Customer.CustomerEDAL())
        {
			if (Data.IsEmpty)
			{
				Data.StartNewRecord();
                // Commit follows Start with no field set in between, so the committed row carries
                // whatever defaults the EDAL gives, including an unset CustomerCode.
                Data.CommitNewRecord();
			}        
        }

        // Wraps an EDAL supplied by the caller. If it is still in new-record state it is committed
        // here, so construction does not leave it half-open; an EDAL not in that state is used as
        // given, and unlike the default constructor there is no empty check and no blank row is
        // added.
        public CustomerProcessor(Dorlevel.DAL.Core.Customer.CustomerEDAL dal) : base(dal)
        {
            if (dal.InNewRecord)
            {
                dal.CommitNewRecord();
            }
        }

        // Supplies the base class with another CustomerEDAL of this type; each call returns a
        // separate new instance, not fData.
        protected override Dorlevel.DAL.Core.Customer.CustomerEDAL GetNewEDAL()
        {
            return new Dorlevel.DAL.Core.Customer.CustomerEDAL();
        }

        // Maps the member names used as the third argument of the PropertyMapping attributes to
        // the object that holds the mapped column. parentKey and membersInfo are not read, so the
        // result depends only on memberName.
        protected override object GetMemberObject(string memberName, object[] parentKey, System.Collections.Hashtable membersInfo)
        {
            switch (memberName)
            {
                // Going through the Supplemental and CustomerLetter properties, not
                // Data.Supplemental or Data.CustomerInfo, means an empty child record gets its
                // keyed row before it is handed out, so resolving either member can create and
                // commit a row.
                case "CASABITEKEKR":
                    return this.Supplemental;
                case "CARIMEKTUP":
                    return this.CustomerLetter;
            }

            // Every other member name, including the empty one most of the attributes use,
            // resolves to this processor, whose properties forward to the main record.
            return this;
        }

        // Typed view of the EDAL held by the base class; the main-record properties read and write
        // through it, and both child records are reached from it.
        protected Dorlevel.DAL.Core.Customer.CustomerEDAL Data
        {
            get { return fData; }
        }

		// Supplemental record for this customer. If it has no row, one is started, given CARI_KOD
		// from the current CustomerCode and committed before being returned; otherwise the
		// existing record is returned untouched. The key is copied only at creation, so changing
		// CustomerCode later does not change it here.
		protected Dorlevel.DAL.Core.Customer.CaSabitEkEkrDAL Supplemental 
		{ 
			get 
			{
				if (Data.Supplemental.IsEmpty)
				{
					Data.Supplemental.StartNewRecord();

					// The key is set between Start and Commit so the row is committed already tied
					// to this customer. Whatever CustomerCode holds at this moment is what the row
					// gets, so on a new customer set CustomerCode before touching any supplemental
					// property.
					Data.Supplemental.CARI_KOD = this.CustomerCode;

                    Data.Supplemental.CommitNewRecord();
				}
                
                return Data.Supplemental; 
			} 
		}

        // Letter record, built the same way as Supplemental: if empty, a row is started, keyed
        // with CustomerCode and committed on first access. The EDAL exposes it as CustomerInfo,
        // while in this class that name belongs to the letter-text property at the end.
        protected Dorlevel.DAL.Core.Customer.CariMektupDAL CustomerLetter
        {
            get
            {
                if (Data.CustomerInfo.IsEmpty)
                {
                    Data.CustomerInfo.StartNewRecord();

                    // Same rule as the supplemental key: set before the commit and copied only
                    // once, when the row is created.
                    Data.CustomerInfo.CustomerCode = this.CustomerCode;

                    Data.CustomerInfo.CommitNewRecord();
                }

                return Data.CustomerInfo;
            }
        }

        // Customer key on the main record. The attributes map it to CARI_KOD both on the main
        // record and on CARIMEKTUP, and Supplemental and CustomerLetter copy its value into the
        // rows they create, so assign it before the first access to any supplemental or letter
        // property.
        public string CustomerCode
        {
            get { return Data.CustomerCode; }
            set { Data.CustomerCode = value; }
        }

        // From here to EntityBranchId each property reads and writes the main record directly with
        // no conversion or check, except AccountingType, FX, FromInvoiceNotProjectDetailed and
        // CustomerBasedVAT, which pass through wrapper types.
        public string CustomerPhone
        {
            get { return Data.CustomerPhone; }
            set { Data.CustomerPhone = value; }
        }

        public string CustomerPhone2
        {
            get { return Data.CustomerPhone2; }
            set { Data.CustomerPhone2 = value; }
        }

        public string CustomerPhone3
        {
            get { return Data.CustomerPhone3; }
            set { Data.CustomerPhone3 = value; }
        }

        public string GSM1
        {
            get { return Data.GSM1; }
            set { Data.GSM1 = value; }
        }

        public string GSM2
        {
            get { return Data.GSM2; }
            set { Data.GSM2 = value; }
        }

        public string CustomerProvince
        {
            get { return Data.CustomerProvince; }
            set { Data.CustomerProvince = value; }
        }

        public string CountryCode
        {
            get { return Data.CountryCode; }
            set { Data.CountryCode = value; }
        }

        public string CustomerName
        {
            get { return Data.CustomerName; }
            set { Data.CustomerName = value; }
        }

        public string CustomerType
        {
            get { return Data.CustomerType; }
            set { Data.CustomerType = value; }
        }

        public string GroupCode
        {
            get { return Data.GroupCode; }
            set { Data.GroupCode = value; }
        }

        public string ReportCode1
        {
            get { return Data.ReportCode1; }
            set { Data.ReportCode1 = value; }
        }

        public string ReportCode2
        {
            get { return Data.ReportCode2; }
            set { Data.ReportCode2 = value; }
        }

        public string ReportCode3
        {
            get { return Data.ReportCode3; }
            set { Data.ReportCode3 = value; }
        }

        public string ReportCode4
        {
            get { return Data.ReportCode4; }
            set { Data.ReportCode4 = value; }
        }

        public string ReportCode5
        {
            get { return Data.ReportCode5; }
            set { Data.ReportCode5 = value; }
        }

        public string CurrentAddress
        {
            get { return Data.CurrentAddress; }
            set { Data.CurrentAddress = value; }
        }

        public string CurrentDistrict
        {
            get { return Data.CurrentDistrict; }
            set { Data.CurrentDistrict = value; }
        }

        public string TaxDept
        {
            get { return Data.TaxDept; }
            set { Data.TaxDept = value; }
        }

        public string TaxNumber
        {
            get { return Data.TaxNumber; }
            set { Data.TaxNumber = value; }
        }

        public string Fax
        {
            get { return Data.Fax; }
            set { Data.Fax = value; }
        }

        public string Fax2
        {
            get { return Data.Fax2; }
            set { Data.Fax2 = value; }
        }

        public string ZipCode
        {
            get { return Data.ZipCode; }
            set { Data.ZipCode = value; }
        }

        public short DetailCode
        {
            get { return Data.DetailCode; }
            set { Data.DetailCode = value; }
        }

        public double TransferCoefficient
        {
            get { return Data.TransferCoefficient; }
            set { Data.TransferCoefficient = value; }
        }

        public double RiskLimit
        {
            get { return Data.RiskLimit; }
            set { Data.RiskLimit = value; }
        }

        public double Guarantee
        {
            get { return Data.Guarantee; }
            set { Data.Guarantee = value; }
        }

        // The four risk values (actual and endorsed, for checks and promissory notes) are separate
        // doubles on the main record; nothing here adds them up or compares them with RiskLimit or
        // Guarantee.
        public double ActualCheckRisk
        {
            get { return Data.ActualCheckRisk; }
            set { Data.ActualCheckRisk = value; }
        }

        public double CheckEndorsRisk
        {
            get { return Data.CheckEndorsRisk; }
            set { Data.CheckEndorsRisk = value; }
        }

        public double PNoteActualRisk
        {
            get { return Data.PNoteActualRisk; }
            set { Data.PNoteActualRisk = value; }
        }

        public double PNoteEndorsRisk
        {
            get { return Data.PNoteEndorsRisk; }
            set { Data.PNoteEndorsRisk = value; }
        }

        public double CustomerDebitTotal
        {
            get { return Data.CustomerDebitTotal; }
            set { Data.CustomerDebitTotal = value; }
        }

        public double CustomerCreditTotal
        {
            get { return Data.CustomerCreditTotal; }
            set { Data.CustomerCreditTotal = value; }
        }

        // ReportBaseDate is a DateTime on the main record, unlike TurnoverDate further down, which
        // is kept as a string on the supplemental record.
        public DateTime ReportBaseDate
        {
            get { return Data.ReportBaseDate; }
            set { Data.ReportBaseDate = value; }
        }

        public string ConditionCode
        {
            get { return Data.ConditionCode; }
            set { Data.ConditionCode = value; }
        }

        public double DiscountRate
        {
            get { return Data.DiscountRate; }
            set { Data.DiscountRate = value; }
        }

        public short DueDay
        {
            get { return Data.DueDay; }
            set { Data.DueDay = value; }
        }

        // ListPrice is a byte, not an amount, so it holds values from 0 to 255 only.
        public byte ListPrice
        {
            get { return Data.ListPrice; }
            set { Data.ListPrice = value; }
        }

        public string Description1
        {
            get { return Data.Description1; }
            set { Data.Description1 = value; }
        }

        public string Description2
        {
            get { return Data.Description2; }
            set { Data.Description2 = value; }
        }

        public string Description3
        {
            get { return Data.Description3; }
            set { Data.Description3 = value; }
        }

        public string AccountingCode
        {
            get { return Data.AccountingCode; }
            set { Data.AccountingCode = value; }
        }

        public byte FXType
        {
            get { return Data.FXType; }
            set { Data.FXType = value; }
        }

        public byte NationalFXType
        {
            get { return Data.NationalFXType; }
            set { Data.NationalFXType = value; }
        }

        // Stored on the main record as the EnumValue that DBAccountingType produces and exposed as
        // its char ObjectValue. The getter builds the wrapper from the stored value and the setter
        // builds it from the char, so both directions go through the same conversion type.
        public char AccountingType
        {
            get { return new DBAccountingType(Data.AccountingType).ObjectValue; }
            set { Data.AccountingType = new DBAccountingType(value).EnumValue; }
        }

        // Backed by InternalFX, not a field named FX. Both getter and setter pass the value
        // through DBYesNo and take its ObjectValue, so whatever that wrapper makes of the char is
        // what is stored and returned.
        public char FX
        {
            get { return new DBYesNo(Data.InternalFX).ObjectValue; }
            set { Data.InternalFX = new DBYesNo(value).ObjectValue; }
        }

        public string UpdateCode
        {
            get { return Data.UpdateCode; }
            set { Data.UpdateCode = value; }
        }

        public string SalesmanCode
        {
            get { return Data.SalesmanCode; }
            set { Data.SalesmanCode = value; }
        }

        public short LocalWarehouse
        {
            get { return Data.LocalWarehouse; }
            set { Data.LocalWarehouse = value; }
        }

        public string Email
        {
            get { return Data.Email; }
            set { Data.Email = value; }
        }

        public string Web
        {
            get { return Data.Web; }
            set { Data.Web = value; }
        }

        public string FXDifferenceDebit
        {
            get { return Data.FXDifferenceDebit; }
            set { Data.FXDifferenceDebit = value; }
        }

        public string FXDifferenceCredit
        {
            get { return Data.FXDifferenceCredit; }
            set { Data.FXDifferenceCredit = value; }
        }

        // The attributes map this to S_YEDEK1 with an empty member, so it is the main record's
        // column; S_YEDEK1 on the supplemental record is DistMainCustomerCode.
        public string ReservedString1
        {
            get { return Data.ReservedString1; }
            set { Data.ReservedString1 = value; }
        }

        // Main-record S_YEDEK2; the supplemental record's S_YEDEK2 is mapped to
        // RelatedCustomerCode.
        public string ReservedString2
        {
            get { return Data.ReservedString2; }
            set { Data.ReservedString2 = value; }
        }

        public double ReservedDouble1
        {
            get { return Data.ReservedDouble1; }
            set { Data.ReservedDouble1 = value; }
        }

        public double ReservedDouble2
        {
            get { return Data.ReservedDouble2; }
            set { Data.ReservedDouble2 = value; }
        }

        // LockType is a plain char mapped to the main record's C_YEDEK1 column, with no wrapper,
        // unlike the DBYesNo fields.
        public char LockType
        {
            get { return Data.LockType; }
            set { Data.LockType = value; }
        }

        // Same DBYesNo round trip as FX, over InternalFromInvoiceNotProjectDetailed; the
        // attributes map it to the main record's C_YEDEK2 column.
        public char FromInvoiceNotProjectDetailed
        {
            get { return new DBYesNo(Data.InternalFromInvoiceNotProjectDetailed).ObjectValue; }
            set { Data.InternalFromInvoiceNotProjectDetailed = new DBYesNo(value).ObjectValue; }
        }

        // Mapped to the main record's B_YEDEK1 column; as a byte it can hold 0 to 255 days.
        public byte PaymentDays
        {
            get { return Data.PaymentDays; }
            set { Data.PaymentDays = value; }
        }

        // Mapped to the main record's I_YEDEK1 column; I_YEDEK1 on the supplemental record is
        // RelatedBranchCode.
        public short NationalFX
        {
            get { return Data.NationalFX; }
            set { Data.NationalFX = value; }
        }

        // Mapped to the main record's L_YEDEK1 column; on the supplemental record the same column
        // name is AddressType.
        public int CompanyCalender
        {
            get { return Data.CompanyCalender; }
            set { Data.CompanyCalender = value; }
        }

        public string PriceGroup
        {
            get { return Data.PriceGroup; }
            set { Data.PriceGroup = value; }
        }

        public byte PaymentType
        {
            get { return Data.PaymentType; }
            set { Data.PaymentType = value; }
        }

        public string WorkPlaceApprovalType
        {
            get { return Data.WorkPlaceApprovalType; }
            set { Data.WorkPlaceApprovalType = value; }
        }

        public int WorkPlaceApprovalID
        {
            get { return Data.WorkPlaceApprovalID; }
            set { Data.WorkPlaceApprovalID = value; }
        }

        // Same DBYesNo round trip as FX, over InternalCustomerBasedVAT.
        public char CustomerBasedVAT
        {
            get { return new DBYesNo(Data.InternalCustomerBasedVAT).ObjectValue; }
            set { Data.InternalCustomerBasedVAT = new DBYesNo(value).ObjectValue; }
        }

        public double WeightedDiscount
        {
            get { return Data.WeightedDiscount; }
            set { Data.WeightedDiscount = value; }
        }

        // The attributes map this to a column of the same name on the main record; the getter
        // returns the value the EDAL holds and the setter assigns it directly.
        public Dorlevel.DAL.Core.Common.EntityBranchId EntityBranchId
        {
            get { return Data.EntityBranchId; }
            set { Data.EntityBranchId = value; }
        }

        // From here to B_YEDEK1 the properties live on the supplemental record. Each access goes
        // through the Supplemental getter, so even reading one of them, such as
        // UserDefinedNumber1, on a customer without a supplemental row creates and commits that
        // row with the current CustomerCode.
        public double UserDefinedNumber1
        {
            get { return Supplemental.UserDefinedNumber1; }
            set { Supplemental.UserDefinedNumber1 = value; }
        }

        public double UserDefinedNumber2
        {
            get { return Supplemental.UserDefinedNumber2; }
            set { Supplemental.UserDefinedNumber2 = value; }
        }

        public double UserDefinedNumber3
        {
            get { return Supplemental.UserDefinedNumber3; }
            set { Supplemental.UserDefinedNumber3 = value; }
        }

        public double UserDefinedNumber4
        {
            get { return Supplemental.UserDefinedNumber4; }
            set { Supplemental.UserDefinedNumber4 = value; }
        }

        public double UserDefinedNumber5
        {
            get { return Supplemental.UserDefinedNumber5; }
            set { Supplemental.UserDefinedNumber5 = value; }
        }

        public double UserDefinedNumber6
        {
            get { return Supplemental.UserDefinedNumber6; }
            set { Supplemental.UserDefinedNumber6 = value; }
        }

        public double UserDefinedNumber7
        {
            get { return Supplemental.UserDefinedNumber7; }
            set { Supplemental.UserDefinedNumber7 = value; }
        }

        public double UserDefinedNumber8
        {
            get { return Supplemental.UserDefinedNumber8; }
            set { Supplemental.UserDefinedNumber8 = value; }
        }

        public string UserDefinedString1
        {
            get { return Supplemental.UserDefinedString1; }
            set { Supplemental.UserDefinedString1 = value; }
        }

        public string UserDefinedString2
        {
            get { return Supplemental.UserDefinedString2; }
            set { Supplemental.UserDefinedString2 = value; }
        }

        public string UserDefinedString3
        {
            get { return Supplemental.UserDefinedString3; }
            set { Supplemental.UserDefinedString3 = value; }
        }

        public string UserDefinedString4
        {
            get { return Supplemental.UserDefinedString4; }
            set { Supplemental.UserDefinedString4 = value; }
        }

        public string UserDefinedString5
        {
            get { return Supplemental.UserDefinedString5; }
            set { Supplemental.UserDefinedString5 = value; }
        }

        public string UserDefinedString6
        {
            get { return Supplemental.UserDefinedString6; }
            set { Supplemental.UserDefinedString6 = value; }
        }

        public string UserDefinedString7
        {
            get { return Supplemental.UserDefinedString7; }
            set { Supplemental.UserDefinedString7 = value; }
        }

        public string UserDefinedString8
        {
            get { return Supplemental.UserDefinedString8; }
            set { Supplemental.UserDefinedString8 = value; }
        }

        public double SalesVolume
        {
            get { return Supplemental.SalesVolume; }
            set { Supplemental.SalesVolume = value; }
        }

        public double Bonus
        {
            get { return Supplemental.Bonus; }
            set { Supplemental.Bonus = value; }
        }

        // Held as a string on the supplemental record; no date parsing or formatting happens here.
        public string TurnoverDate
        {
            get { return Supplemental.TurnoverDate; }
            set { Supplemental.TurnoverDate = value; }
        }

        public string OldOrNew
        {
            get { return Supplemental.OldOrNew; }
            set { Supplemental.OldOrNew = value; }
        }

        // The attributes map this to S_YEDEK1 on CASABITEKEKR; the same column name with an empty
        // member is ReservedString1 on the main record.
        public string DistMainCustomerCode
        {
            get { return Supplemental.DistMainCustomerCode; }
            set { Supplemental.DistMainCustomerCode = value; }
        }

        // Mapped to S_YEDEK2 on CASABITEKEKR, separate from the main record's S_YEDEK2 behind
        // ReservedString2.
        public string RelatedCustomerCode
        {
            get { return Supplemental.RelatedCustomerCode; }
            set { Supplemental.RelatedCustomerCode = value; }
        }

        // Mapped to I_YEDEK1 on CASABITEKEKR; the main record's I_YEDEK1 is NationalFX.
        public short RelatedBranchCode
        {
            get { return Supplemental.RelatedBranchCode; }
            set { Supplemental.RelatedBranchCode = value; }
        }

        // Mapped to L_YEDEK1 on CASABITEKEKR; the main record's L_YEDEK1 is CompanyCalender.
        public int AddressType
        {
            get { return Supplemental.AddressType; }
            set { Supplemental.AddressType = value; }
        }

        public string PaymentCode
        {
            get { return Supplemental.PaymentCode; }
            set { Supplemental.PaymentCode = value; }
        }

        // Stored on the supplemental record, mapped to TCKIMLIKNO; the value is passed through
        // without any format or length check.
        public string IndentityNo
        {
            get { return Supplemental.IndentityNo; }
            set { Supplemental.IndentityNo = value; }
        }

        // These five properties take the supplemental record's reserved-column names directly and
        // have no PropertyMapping attribute above. The main-record columns with the same names are
        // ReservedDouble1, ReservedDouble2, LockType, FromInvoiceNotProjectDetailed and
        // PaymentDays.
        public double F_YEDEK1
        {
            get { return Supplemental.F_YEDEK1; }
            set { Supplemental.F_YEDEK1 = value; }
        }

        public double F_YEDEK2
        {
            get { return Supplemental.F_YEDEK2; }
            set { Supplemental.F_YEDEK2 = value; }
        }

        // On the supplemental record C_YEDEK1 and C_YEDEK2 are strings, while the main-record
        // columns of the same names are chars behind LockType and FromInvoiceNotProjectDetailed.
        public string C_YEDEK1
        {
            get { return Supplemental.C_YEDEK1; }
            set { Supplemental.C_YEDEK1 = value; }
        }

        public string C_YEDEK2
        {
            get { return Supplemental.C_YEDEK2; }
            set { Supplemental.C_YEDEK2 = value; }
        }

        public byte B_YEDEK1
        {
            get { return Supplemental.B_YEDEK1; }
            set { Supplemental.B_YEDEK1 = value; }
        }

        // Letter text on the letter record, mapped to MEKTUP on CARIMEKTUP. Access goes through
        // CustomerLetter, so the first read or write creates that row, keyed with the current
        // CustomerCode, if it is empty.
        public string CustomerInfo
        {
            get { return CustomerLetter.CustomerInfo; }
            set { CustomerLetter.CustomerInfo = value; }
        }
    }
}
