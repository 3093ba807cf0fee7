/*
 * Declares a chain of field-description collections for customer records, each bound to a
 * data-access type through its constructor and filled in an overridden DoInit. Every DoInit calls
 * base.DoInit first and then relabels entries, adds new ones, or attaches lookups and validations
 * to entries by name. An entry read through the indexer must therefore already have been added
 * further up the chain. CaSabitExtendPOPS adds phone, fax, GSM and branch entries. One branch
 * reuses these for a lookup-only variant and a UI variant with two button actions; another adds
 * country data and nested collections, which CustomerRegistrationPOPS then wraps in validations
 * grouped under "AccountRegistration".
 */
using System;

using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Core;
using System.Web.UI.WebControls;
using Dorlevel.Packages;
using CustomerLookUp = Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using CommonLookUp = Dorlevel.Catalog.Catalogs.LookUp.Common;
using AccountingLookUp = Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using InvoiceLookUp = Dorlevel.Catalog.Catalogs.LookUp.Core.Invoice;
using CustomerCodes = Dorlevel.Catalog.Catalogs.Code.Core.Customer;
using CommonCodes = Dorlevel.Catalog.Catalogs.Code.Common;
using AccountCodes = Dorlevel.Catalog.Catalogs.Code.Core.Account;
using InvoiceCodes = Dorlevel.Catalog.Catalogs.Code.Core.Invoice;

namespace Dorlevel.POPS.Core.Customer
{
    /// <summary>
    /// Base of the chain: callers pick the data-access type through the constructor, and DoInit
    /// builds on whatever entries CaSabitBasePOPS.DoInit registered.
    /// </summary>
    public class CaSabitExtendPOPS : CaSabitBasePOPS
    {
        /// <summary>
        /// The parameterless form binds CaSabitExtendDAL; the Type overload lets subclasses pass
        /// their own data-access type up to CaSabitBasePOPS.
        /// </summary>
        public CaSabitExtendPOPS() : base(typeof(CaSabitExtendDAL)) { }

        public CaSabitExtendPOPS(Type dalType) : base(dalType) { }

        protected override void DoInit()
        {
            // Must run first, because the indexer calls below relabel CustomerCode, CustomerName,
            // CustomerType, InternalFX, CustomerPhone and Fax, which have to be present by this
            // point.
            base.DoInit();

            base["CustomerCode"].LanguageResource = new LanguageResource(5, 1365);
            // CustomerCode gets a lookup against the customer master info that returns only the
            // CARI_KOD column.
            base["CustomerCode"].LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_MASTER_INFO, "CARI_KOD"));
            base["CustomerName"].LanguageResource = new LanguageResource(5, 307);
            base["CustomerType"].LanguageResource = new LanguageResource(5, 328);
            base["InternalFX"].LanguageResource = new LanguageResource(5, 319);

            base["CustomerPhone"].LanguageResource = new LanguageResource(5, 2483);
            NECOPOPForDAL cCustPhone2 = new NECOPOPForDAL();
            // Uses the one-argument LanguageResource constructor, unlike the (5, n) pairs used for
            // the other entries here.
            cCustPhone2.LanguageResource = new LanguageResource(4348);
            cCustPhone2.MaxLength = 20;
            // The added contact entries take OrderIndex 9, 11, 15, 17 and 19, and each caps input
            // at 20 characters.
            cCustPhone2.OrderIndex = 9;
            base.Add("CustomerPhone2", cCustPhone2);

            NECOPOPForDAL cCustPhone3 = new NECOPOPForDAL();
            cCustPhone3.LanguageResource = new LanguageResource(5, 2484);
            cCustPhone3.MaxLength = 20;
            cCustPhone3.OrderIndex = 11;
            base.Add("CustomerPhone3", cCustPhone3);

            base["Fax"].LanguageResource = new LanguageResource(5, 2485);
            NECOPOPForDAL cFax2 = new NECOPOPForDAL();
            cFax2.LanguageResource = new LanguageResource(5, 2486);
            cFax2.MaxLength = 20;
            cFax2.OrderIndex = 15;
            base.Add("Fax2", cFax2);

            NECOPOPForDAL cGSM1 = new NECOPOPForDAL();
            cGSM1.LanguageResource = new LanguageResource(5, 2487);
            cGSM1.MaxLength = 20;
            cGSM1.OrderIndex = 17;
            base.Add("GSM1", cGSM1);

            NECOPOPForDAL cGSM2 = new NECOPOPForDAL();
            cGSM2.LanguageResource = new LanguageResource(5, 2346);
            cGSM2.MaxLength = 20;
            cGSM2.OrderIndex = 19;
            base.Add("GSM2", cGSM2);

            NECOPOPForDAL cSubeBilgisi = new NECOPOPForDAL();
            // EntityBranchAvail gets no label, length or order; it is marked dynamic and carries
            // one render entry built from PackageMajorVersionType.pmvtLowest.
            cSubeBilgisi.IsDynamicComponent = true;
            cSubeBilgisi.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            base.Add("EntityBranchAvail", cSubeBilgisi);
        }
    }

    /// <summary>
    /// Changes only the default data-access type, to CaSabitExtendEkrDAL; its DoInit adds nothing
    /// beyond the inherited setup.
    /// </summary>
    public class CaSabitExtendedEkrPOPS : CaSabitExtendPOPS
    {
        public CaSabitExtendedEkrPOPS() : base(typeof(CaSabitExtendEkrDAL)) { }

        public CaSabitExtendedEkrPOPS(Type dalType) : base(dalType) { }

        protected override void DoInit()
        {
            base.DoInit();
        }
    }

    public class CurAccInfoPOPS : CaSabitExtendedEkrPOPS
    {
        /// <summary>
        /// base() resolves to the parameterless CaSabitExtendedEkrPOPS constructor, so this class
        /// always uses CaSabitExtendEkrDAL and offers no way to pass another type.
        /// </summary>
        public CurAccInfoPOPS()
            : base()
        {

        }

        protected override void DoInit()
        {
            base.DoInit();

            // cDAL only receives each as-cast result in turn. GroupCode, ReportCode1 and
            // ReportCode2 must be NECOPOPForDAL entries, because a failed as-cast yields null and
            // the chained LookUps call would then throw NullReferenceException.
            NECOPOPForDAL cDAL = null;

            // District and province lookups return the single ILCEADI and SEHIRADI columns; the
            // three group and report code lookups that follow return a GRUP_KOD and GRUP_ISIM
            // pair.
            this["CurrentDistrict"].LookUps.Add(new POPForLookUp(CommonLookUp.ILCE_SABIT_LU, "ILCEADI"));
            this["CustomerProvince"].LookUps.Add(new POPForLookUp(CommonLookUp.SEHIR_SABIT_LU, "SEHIRADI"));
            ((cDAL = this["GroupCode"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_GROUP_CODE, "GRUP_KOD", "GRUP_ISIM"));
            ((cDAL = this["ReportCode1"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_CUSTOMER_CODE_1, "GRUP_KOD", "GRUP_ISIM"));
            ((cDAL = this["ReportCode2"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_CUSTOMER_CODE_2, "GRUP_KOD", "GRUP_ISIM"));
        }
    }

    public class UICaSabitExtendedEkrPOPS : CaSabitExtendedEkrPOPS
    {
        /// <summary>
        /// Binds UICaSabitExtendEkrDAL by default and inherits the phone, fax, GSM and branch
        /// entries, but not the lookups added in CurAccInfoPOPS, which is a sibling class.
        /// </summary>
        public UICaSabitExtendedEkrPOPS() : base(typeof(UICaSabitExtendEkrDAL)) { }

        public UICaSabitExtendedEkrPOPS(Type dalType) : base(dalType) { }

        protected override void DoInit()
        {
            base.DoInit();

            // Adds two image-button actions after the inherited entries; each is tied to a data
            // column through DataColumnName and has no length or order set.
            NECOPOPImgButtonAction actShowTransactions = new NECOPOPImgButtonAction();
            actShowTransactions.LanguageResource = new LanguageResource(5, 105);
            actShowTransactions.DataColumnName = "SHOWTRANSACTIONS";
            base.Add("ShowTransactions", actShowTransactions);

            NECOPOPImgButtonAction actSelectCustomer = new NECOPOPImgButtonAction();
            actSelectCustomer.LanguageResource = new LanguageResource(5, 733);
            actSelectCustomer.DataColumnName = "SelectCustomer";
            base.Add("SelectCustomer", actSelectCustomer);
        }
    }

    public class CustomerExtendPOPS : CaSabitExtendPOPS
    {
        /// <summary>
        /// Derives directly from CaSabitExtendPOPS, so the district and province lookups are set
        /// again here rather than inherited from CurAccInfoPOPS; the default data-access type is
        /// CaSabitExtendEkrEDAL.
        /// </summary>
        public CustomerExtendPOPS() : base(typeof(CaSabitExtendEkrEDAL)) { }

        public CustomerExtendPOPS(Type dalType) : base(dalType) { }

        protected override void DoInit()
        {
            base.DoInit();

            this["CurrentDistrict"].LookUps.Add(new POPForLookUp(CommonLookUp.ILCE_SABIT_LU, "ILCEADI"));
            this["CustomerProvince"].LookUps.Add(new POPForLookUp(CommonLookUp.SEHIR_SABIT_LU, "SEHIRADI"));
            // The CountryCode lookup returns the ULKEKODU code together with the ULKEADI name.
            this["CountryCode"].LookUps.Add(new POPForLookUp(CommonLookUp.COUNTRY_LU, "ULKEKODU", "ULKEADI"));

            NECOPOPForDAL cCountryName = new NECOPOPForDAL();
            // CountryName is registered with default settings only: no label, length, order or
            // lookup.
            base.Add("CountryName", cCountryName);

            // Whole field collections are added as entries under Supplemental and CustomerInfo,
            // nesting a CaSabitEkEkrPOPS and a CariMektupPOPS inside this one.
            CaSabitEkEkrPOPS cSupplemental = new CaSabitEkEkrPOPS();
            base.Add("Supplemental", cSupplemental);

            CariMektupPOPS cCustomerInfo = new CariMektupPOPS();
            base.Add("CustomerInfo", cCustomerInfo);
        }
    }

    public class CustomerRegistrationPOPS : CustomerExtendPOPS
    {
        /// <summary>
        /// Fixes the data-access type to CustomerEDAL and offers no Type overload, so code deriving
        /// from it cannot substitute another type.
        /// </summary>
        public CustomerRegistrationPOPS() : base(typeof(CustomerEDAL)) { }

        protected override void DoInit()
        {
            // Runs the whole chain first so every entry referenced below exists, including
            // CountryCode from CustomerExtendPOPS; every validation added here is tagged with the
            // "AccountRegistration" group name.
            base.DoInit();

            // In each chained statement, C# evaluates the receiver (including the assignment to
            // cDAL) before the arguments, so new POPCodeIDValidation(cDAL.CodeID) reads the CodeID
            // set on that same entry one statement earlier. Swapping the CodeID and validation
            // lines would pass whatever CodeID the entry held before. FXType and NationalFX share
            // FXTYPE_VALIDATION and the KUR_LU lookup, and the accounting code and both FX
            // difference fields share ACCOUNT_CODE. CustomerCode is only marked required, Email
            // and Web get format checks, and DiscountRate must lie between 0 and 100 as a Double.
            NECOPOPForDAL cDAL = null;

            ((cDAL = this["CustomerCode"] as NECOPOPForDAL)).ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "AccountRegistration"));

            ((cDAL = this["CountryCode"] as NECOPOPForDAL)).CodeID = CommonCodes.COUNTY_CODE;
            ((cDAL = this["CountryCode"] as NECOPOPForDAL)).ValidationList.Add(new POPValidationData(new POPCodeIDValidation(cDAL.CodeID), "AccountRegistration"));
            
            cDAL = this["CountryName"] as NECOPOPForDAL;

            ((cDAL = this["GroupCode"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_GROUP_CODE, "GRUP_KOD", "GRUP_ISIM"));

            ((cDAL = this["ReportCode1"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_CUSTOMER_CODE_1, "GRUP_KOD", "GRUP_ISIM"));
            ((cDAL = this["ReportCode2"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_CUSTOMER_CODE_2, "GRUP_KOD", "GRUP_ISIM"));
            ((cDAL = this["ReportCode3"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_CUSTOMER_CODE_3, "GRUP_KOD", "GRUP_ISIM"));
            ((cDAL = this["ReportCode4"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_CUSTOMER_CODE_4, "GRUP_KOD", "GRUP_ISIM"));
            ((cDAL = this["ReportCode5"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_CUSTOMER_CODE_5, "GRUP_KOD", "GRUP_ISIM"));

            ((cDAL = this["Email"] as NECOPOPForDAL)).ValidationList.Add(new POPValidationData(new POPEMailValidation(), "AccountRegistration"));

            ((cDAL = this["Web"] as NECOPOPForDAL)).ValidationList.Add(new POPValidationData(new POPURLValidation(), "AccountRegistration"));

            ((cDAL = this["SalesmanCode"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_SALESMAN_CODE, "PLASIYER_KODU", "PLASIYER_ACIKLAMA"));
            ((cDAL = this["SalesmanCode"] as NECOPOPForDAL)).CodeID = CustomerCodes.SALESMAN_CODE;
            ((cDAL = this["SalesmanCode"] as NECOPOPForDAL)).ValidationList.Add(new POPValidationData(new POPCodeIDValidation(cDAL.CodeID), "AccountRegistration"));

            ((cDAL = this["FXType"] as NECOPOPForDAL)).CodeID = CommonCodes.FXTYPE_VALIDATION;
            ((cDAL = this["FXType"] as NECOPOPForDAL)).ValidationList.Add(new POPValidationData(new POPCodeIDValidation(cDAL.CodeID), "AccountRegistration"));
            ((cDAL = this["FXType"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(CommonLookUp.KUR_LU, "SIRA", "ISIM"));

            ((cDAL = this["NationalFX"] as NECOPOPForDAL)).CodeID = CommonCodes.FXTYPE_VALIDATION;
            ((cDAL = this["NationalFX"] as NECOPOPForDAL)).ValidationList.Add(new POPValidationData(new POPCodeIDValidation(cDAL.CodeID), "AccountRegistration"));
            ((cDAL = this["NationalFX"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(CommonLookUp.KUR_LU, "SIRA", "ISIM"));

            ((cDAL = this["AccountingCode"] as NECOPOPForDAL)).CodeID = AccountCodes.ACCOUNT_CODE;
            ((cDAL = this["AccountingCode"] as NECOPOPForDAL)).ValidationList.Add(new POPValidationData(new POPCodeIDValidation(cDAL.CodeID), "AccountRegistration"));
            ((cDAL = this["AccountingCode"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(AccountingLookUp.ACCOUNT_CODE, "HESAP_KODU", "HS_ADI"));

            ((cDAL = this["FXDifferenceDebit"] as NECOPOPForDAL)).CodeID = AccountCodes.ACCOUNT_CODE;
            ((cDAL = this["FXDifferenceDebit"] as NECOPOPForDAL)).ValidationList.Add(new POPValidationData(new POPCodeIDValidation(cDAL.CodeID), "AccountRegistration"));
            ((cDAL = this["FXDifferenceDebit"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(AccountingLookUp.ACCOUNT_CODE, "HESAP_KODU", "HS_ADI"));

            ((cDAL = this["FXDifferenceCredit"] as NECOPOPForDAL)).CodeID = AccountCodes.ACCOUNT_CODE;
            ((cDAL = this["FXDifferenceCredit"] as NECOPOPForDAL)).ValidationList.Add(new POPValidationData(new POPCodeIDValidation(cDAL.CodeID), "AccountRegistration"));
            ((cDAL = this["FXDifferenceCredit"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(AccountingLookUp.ACCOUNT_CODE, "HESAP_KODU", "HS_ADI"));

            ((cDAL = this["PriceGroup"] as NECOPOPForDAL)).CodeID = CustomerCodes.PRICE_GROUP;
            ((cDAL = this["PriceGroup"] as NECOPOPForDAL)).ValidationList.Add(new POPValidationData(new POPCodeIDValidation(cDAL.CodeID), "AccountRegistration"));
            ((cDAL = this["PriceGroup"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(CustomerLookUp.CUSTOMER_PRICE_GROUP, "FGRUP", "GACIKLAMA"));

            ((cDAL = this["ConditionCode"] as NECOPOPForDAL)).CodeID = InvoiceCodes.CONDITION_CODE;
            ((cDAL = this["ConditionCode"] as NECOPOPForDAL)).ValidationList.Add(new POPValidationData(new POPCodeIDValidation(cDAL.CodeID), "AccountRegistration"));
            ((cDAL = this["ConditionCode"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(InvoiceLookUp.CONDITION_CODE, "KOSUL_KOD", "ACIKLAMA"));

            ((cDAL = this["CompanyCalender"] as NECOPOPForDAL)).CodeID = CommonCodes.COMPANY_CALENDAR;
            ((cDAL = this["CompanyCalender"] as NECOPOPForDAL)).ValidationList.Add(new POPValidationData(new POPCodeIDValidation(cDAL.CodeID), "AccountRegistration"));
            ((cDAL = this["CompanyCalender"] as NECOPOPForDAL)).LookUps.Add(new POPForLookUp(CustomerLookUp.COMPANY_CALENDAR, "KOD", "ACIKLAMA"));

            ((cDAL = this["DiscountRate"] as NECOPOPForDAL)).ValidationList.Add(new POPValidationData(new POPRangeValidation("0", "100", ValidationDataType.Double), "AccountRegistration"));
        }
    }
}
