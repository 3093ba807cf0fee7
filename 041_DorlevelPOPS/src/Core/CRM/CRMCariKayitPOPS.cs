/*
 * Describes the input fields of CRMCaSabitDAL, one NECOPOPForDAL per field. Each carries a label
 * and, where needed, a lookup, a code id, a length cap or a validation. Most labels use the CRM
 * message group, but CustomerPhone, CountryCode and CountryName use the single-argument
 * LanguageResource. The group code and the report codes each pair a lookup with a matching code
 * id.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core.Common;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory;
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMCariKayitPOPS : NECOPOPS
    {
        public CRMCariKayitPOPS(): base(typeof(CRMCaSabitDAL))
        {
        }

		protected override void DoInit()
		{
			#region  CustomerPhone
			NECOPOPForDAL popCustomerPhone = new NECOPOPForDAL();
            popCustomerPhone.LanguageResource = new LanguageResource(LangMessageID.Phone);
			popCustomerPhone.MaxLength = 15;
			// Phone is capped at 15 characters, the same cap as Fax.
			Add("CustomerPhone", popCustomerPhone);
			#endregion  CustomerPhone

			#region  CountryCode
			NECOPOPForDAL popCountryCode = new NECOPOPForDAL();
            popCountryCode.LanguageResource = new LanguageResource(LangMessageID.Country);
			// The country lookup names two columns, "ULKEKODU" and "ULKEADI"; every other lookup
			// in this class names only one.
			popCountryCode.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Common.COUNTRY_LU, "ULKEKODU", "ULKEADI"));
			Add("CountryCode", popCountryCode);
			#endregion  CountryCode

			#region  CustomerName
			NECOPOPForDAL popCustomerName = new NECOPOPForDAL();
            popCustomerName.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.CustomerName);
			// CustomerName is the only required field here, and "CustomerReg" is the tag string
			// passed with that validation.
			popCustomerName.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CustomerReg"));
			Add("CustomerName", popCustomerName);
			#endregion  CustomerName

			#region  GroupCode
			NECOPOPForDAL popGroupCode = new NECOPOPForDAL();
            popGroupCode.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.GroupCode);
			// The group code and the five report codes share one pattern: a lookup on column
			// "GRUP_KOD" plus a CodeID from Catalog.Catalogs.Code.Core.Customer.
			popGroupCode.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_GROUP_CODE, "GRUP_KOD"));
			// CodeID is set only on the group and report codes; the country, district and province
			// lookups have none.
			popGroupCode.CodeID = Catalog.Catalogs.Code.Core.Customer.CODE_GROUP;
			Add("GroupCode", popGroupCode);
			#endregion  GroupCode

			#region  ReportCode1
			NECOPOPForDAL popReportCode1 = new NECOPOPForDAL();
            popReportCode1.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.ReportCode1);
			// The digit must match in four places: ReportCodeN uses LangMessageID.ReportCodeN,
			// CUSTOMER_CUSTOMER_CODE_N and CODE_N. For example, ReportCode3 pairs
			// CUSTOMER_CUSTOMER_CODE_3 with CODE_3. A mismatched digit would still compile but
			// would put one code's lookup under another code's label.
			popReportCode1.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_1, "GRUP_KOD"));
			popReportCode1.CodeID = Catalog.Catalogs.Code.Core.Customer.CODE_1;
			Add("ReportCode1", popReportCode1);
			#endregion  ReportCode1

			#region  ReportCode2
			NECOPOPForDAL popReportCode2 = new NECOPOPForDAL();
            popReportCode2.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.ReportCode2);
			popReportCode2.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_2, "GRUP_KOD"));
			popReportCode2.CodeID = Catalog.Catalogs.Code.Core.Customer.CODE_2;
			Add("ReportCode2", popReportCode2);
			#endregion  ReportCode2

			#region  ReportCode3
			NECOPOPForDAL popReportCode3 = new NECOPOPForDAL();
            popReportCode3.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.ReportCode3);
			popReportCode3.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_3, "GRUP_KOD"));
			popReportCode3.CodeID = Catalog.Catalogs.Code.Core.Customer.CODE_3;
			Add("ReportCode3", popReportCode3);
			#endregion  ReportCode3

			#region  ReportCode4
			NECOPOPForDAL popReportCode4 = new NECOPOPForDAL();
            popReportCode4.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.ReportCode4);
			popReportCode4.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_4, "GRUP_KOD"));
			popReportCode4.CodeID = Catalog.Catalogs.Code.Core.Customer.CODE_4;
			Add("ReportCode4", popReportCode4);
			#endregion  ReportCode4

			#region  ReportCode5
			NECOPOPForDAL popReportCode5 = new NECOPOPForDAL();
            popReportCode5.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.ReportCode5);
			popReportCode5.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_5, "GRUP_KOD"));
			popReportCode5.CodeID = Catalog.Catalogs.Code.Core.Customer.CODE_5;
			Add("ReportCode5", popReportCode5);
			#endregion  ReportCode5

			#region  CurrentAddress
			NECOPOPForDAL popCurrentAddress = new NECOPOPForDAL();
            popCurrentAddress.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.Address);
			// Address accepts up to 100 characters, the largest cap set in this class.
			popCurrentAddress.MaxLength = 100;
			Add("CurrentAddress", popCurrentAddress);
			#endregion  CurrentAddress

			#region  CurrentDistrict
			NECOPOPForDAL popCurrentDistrict = new NECOPOPForDAL();
            popCurrentDistrict.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.District);
			// District and province use lookups from ILCE_SABIT_LU and SEHIR_SABIT_LU, each with a
			// single display column; neither has a length cap or a validation.
			popCurrentDistrict.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Common.ILCE_SABIT_LU, "ILCEADI"));
			Add("CurrentDistrict", popCurrentDistrict);
			#endregion  CurrentDistrict

			#region  CustomerProvince
			NECOPOPForDAL popCustomerProvince = new NECOPOPForDAL();
            popCustomerProvince.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.Province);
			popCustomerProvince.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Common.SEHIR_SABIT_LU, "SEHIRADI"));
			Add("CustomerProvince", popCustomerProvince);
			#endregion  CustomerProvince

			#region  TaxDept
			NECOPOPForDAL popTaxDept = new NECOPOPForDAL();
            popTaxDept.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.TaxDept);
			// TaxDept, TaxNumber and ZipCode carry only a label; no lookup, length cap or
			// validation is set on them.
			Add("TaxDept", popTaxDept);
			#endregion  TaxDept

			#region  TaxNumber
			NECOPOPForDAL popTaxNumber = new NECOPOPForDAL();
            popTaxNumber.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.TaxId);
			Add("TaxNumber", popTaxNumber);
			#endregion  TaxNumber

			#region  Fax
			NECOPOPForDAL popFax = new NECOPOPForDAL();
            popFax.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.Fax);
			popFax.MaxLength = 15;
			Add("Fax", popFax);
			#endregion  Fax

			#region  ZipCode
			NECOPOPForDAL popZipCode = new NECOPOPForDAL();
            popZipCode.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.ZipCode);
			Add("ZipCode", popZipCode);
			#endregion  ZipCode

			#region  Email
			NECOPOPForDAL popEmail = new NECOPOPForDAL();
            popEmail.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.EMail);
			// Email and Web are the only fields with format checks, POPEMailValidation and
			// POPURLValidation. Each passes its own tag string, "CustomerEmail" and "CustomerURL".
			popEmail.ValidationList.Add(new POPValidationData(new POPEMailValidation(), "CustomerEmail"));
			Add("Email", popEmail);
			#endregion  Email

			#region  Web
			NECOPOPForDAL popWeb = new NECOPOPForDAL();
            popWeb.LanguageResource = new LanguageResource(LangMessageIDs.CRM, LangMessageID.Www);
			popWeb.ValidationList.Add(new POPValidationData(new POPURLValidation(), "CustomerURL"));
			Add("Web", popWeb);
			#endregion  Web

			#region  CountryName
			NECOPOPForDAL popCountryName = new NECOPOPForDAL();
            // CountryName has a label but no lookup, unlike CountryCode, which takes its values
            // from COUNTRY_LU.
            popCountryName.LanguageResource = new LanguageResource(LangMessageID.CountryName);
			Add("CountryName", popCountryName);
			#endregion  CountryName

		}
	}
}
