using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Core.UI;
using Dorlevel.Core.Enums;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// CRMSaleRecordInvoiceList.aspx daki POPS Alanları
    /// </summary>
    public class CRMSaleRecordInvoiceListPOPS : NECOPOPS
    {
        #region Constructors

        /// <summary>
        /// Field keys come from CaharExtended and are bound to CaharExtendedDAL.
        /// </summary>
        public CRMSaleRecordInvoiceListPOPS()
            : base(typeof(CaharExtendedDAL))
        {
        }

        #endregion

        #region Methods

        protected override void DoInit()
        {
            // A display-only list: no field has a lookup or validation.
            base.Add(CaharExtended.DATE, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsTransDate) });
            base.Add(CaharExtended.UPDATEDTRANSACTIONTYPE, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsTransType) });
            base.Add(CaharExtended.VOUCHERNO, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsVoucherNumber) });
            base.Add(CaharExtended.EXPLANATION, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsExplanation) });
            base.Add(CaharExtended.DUEDATE, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsDueDate) });
            base.Add(CaharExtended.DEBIT, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsDebit) });
            base.Add(CaharExtended.CREDIT, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsCredit) });
            // AMOUNT is a separate column from DEBIT and CREDIT and has its own label.
            base.Add(CaharExtended.AMOUNT, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsAmount) });
            base.Add(CaharExtended.FXTYPE, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsFXType) });
            base.Add(CaharExtended.FXVALUE, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsFXValue) });
            base.Add(CaharExtended.SALESMANCODE, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsSalesManCode) });
            base.Add(CaharExtended.REPORTCODE, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsReportCode) });
            base.Add(CaharExtended.PROJECTCODE, new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Enums.Modules.Sales, SalesLanguages.lsProjectCode) });
        }
        #endregion

    }
}
