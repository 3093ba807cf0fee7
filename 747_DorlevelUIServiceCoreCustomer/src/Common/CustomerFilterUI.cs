/*
 * Describes the shared base for customer report filters. It turns on common filtering and
 * ordering, and it draws its filter fields from the main customer screen. DoGetFilterPOPS asks
 * DoGetFilterUIObject for a screen object and reads its BaseTypeNECOPops by field name, so a
 * subclass that overrides DoGetFilterUIObject changes where the fields come from. Subclasses
 * supply only the business object name and caption, and they may turn the common options back off.
 */
using System.Collections.Generic;
using System.Collections;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Common;
using System.Drawing.Design;
using Dorlevel.UIService.Core;
using System.Windows.Forms.Design;
using Dorlevel.DAL.Core;
namespace Dorlevel.UIService.Core.Customer.Common
{
    public abstract class CustomerFilterUI<gtCustomerFilterPOPS, gtCustomerFilterInputData> : TSFilterUI<gtCustomerFilterPOPS, gtCustomerFilterInputData>
        where gtCustomerFilterPOPS : TSFilterPOPS<gtCustomerFilterInputData>
        where gtCustomerFilterInputData : TSInputFilterData
    {
        /// <summary>
        /// Returns true so that derived report filters offer the common filter by default.
        /// Subclasses such as the aging reports override this to return false.
        /// </summary>
        protected override bool DoGetAllowCommonFilter()
        {
            return true;
        }

        /// <summary>
        /// The common ordering is on by default in the same way.
        /// </summary>
        protected override bool DoGetAllowCommonOrder()
        {
            return true;
        }

        /// <summary>
        /// A new CariAnaUI is created on every call. Its POPS definitions are the source of the
        /// customer filter fields.
        /// </summary>
        protected override BaseNECOUI DoGetFilterUIObject()
        {
            return new CariAnaUI();
        }

        /// <summary>
        /// The iterator runs lazily, so the screen object is created and the names are looked up
        /// only when enumeration starts. This happens again on every enumeration.
        /// </summary>
        protected override IEnumerable<NECOPOP> DoGetFilterPOPS()
        {
            // The POPS collection is read once into a local, so all the lookups below use the same
            // screen object.
            NECOPOPS filterPOP = this.DoGetFilterUIObject().BaseTypeNECOPops;
            yield return filterPOP["CustomerCode"];
            yield return filterPOP["CustomerType"];
            yield return filterPOP["CustomerName"];
            yield return filterPOP["GroupCode"];
            yield return filterPOP["ReportCode1"];
            yield return filterPOP["ReportCode2"];
            yield return filterPOP["ReportCode3"];
            yield return filterPOP["ReportCode4"];
            yield return filterPOP["ReportCode5"];
            yield return filterPOP["Email"];
            yield return filterPOP["Web"];
            yield return filterPOP["CustomerProvince"];
            yield return filterPOP["CurrentDistrict"];
            yield return filterPOP["CurrentAddress"];
            yield return filterPOP["CustomerPhone"];
            yield return filterPOP["ZipCode"];
            yield return filterPOP["CountryCode"];
            yield return filterPOP["ReportBaseDate"];
            yield return filterPOP["InternalAccountingType"];
            #region Bakiye filtreleri
            yield return filterPOP["CustomerDebitTotal"];
            yield return filterPOP["CustomerCreditTotal"];
            yield return filterPOP["CustomerDebitCreditTotal"];
            yield return filterPOP["CustomerDebitBalance"];
            yield return filterPOP["CustomerCreditBalance"];
            yield return filterPOP["CustomerDebitCreditBalanceTotal"];
            #endregion
            yield return filterPOP["SalesmanCode"];
            yield return filterPOP["ConditionCode"];
            yield return filterPOP["DiscountRate"];
            yield return filterPOP["DueDay"];
            yield return filterPOP["ListPrice"];
            yield return filterPOP["AccountingCode"];
            yield return filterPOP["FXType"];
            yield return filterPOP["UserDefinedString1"];
            yield return filterPOP["UserDefinedString2"];
            yield return filterPOP["UserDefinedString3"];
            yield return filterPOP["UserDefinedString4"];
            yield return filterPOP["UserDefinedString5"];
            yield return filterPOP["UserDefinedString6"];
            yield return filterPOP["UserDefinedString7"];
            yield return filterPOP["UserDefinedString8"];
            yield return filterPOP["UserDefinedNumber1"];
            yield return filterPOP["UserDefinedNumber2"];
            yield return filterPOP["UserDefinedNumber3"];
            yield return filterPOP["UserDefinedNumber4"];
            yield return filterPOP["UserDefinedNumber5"];
            yield return filterPOP["UserDefinedNumber6"];
            yield return filterPOP["UserDefinedNumber7"];
            yield return filterPOP["UserDefinedNumber8"];
            yield return filterPOP["Description1"];
            yield return filterPOP["Description2"];
            yield return filterPOP["Description3"];
            yield return filterPOP["TaxDept"];
            yield return filterPOP["TaxNumber"];
            yield return filterPOP["Fax"];
            yield return filterPOP["TransferCoefficient"];
            yield return filterPOP["ReservedString1"];
            yield return filterPOP["ReservedString2"];
            yield return filterPOP["ReservedDouble1"];
            yield return filterPOP["ReservedDouble2"];
            yield return filterPOP["LockType"];
            // The names must match CariAnaPOPS exactly, including their current spelling, such as
            // IndentityNo below.
            yield return filterPOP["InternalFromInvoiceNotProjectDetailed"];
            yield return filterPOP["PaymentDays"];
            yield return filterPOP["NationalFX"];
            yield return filterPOP["CompanyCalendar"];
            yield return filterPOP["PriceGroup"];
            yield return filterPOP["RelatedBranchCode"];
            yield return filterPOP["InternalFX"];
            yield return filterPOP["AccountingName"];
            yield return filterPOP["PaymentType"];
            yield return filterPOP["FXDifferenceDebit"];
            yield return filterPOP["FXDifferenceCredit"];
            yield return filterPOP["InternalCustomerBasedVAT"];
            yield return filterPOP["DistMainCustomerCode"];
            yield return filterPOP["PaymentCode"];
            yield return filterPOP["IndentityNo"];
        }
    }
}
