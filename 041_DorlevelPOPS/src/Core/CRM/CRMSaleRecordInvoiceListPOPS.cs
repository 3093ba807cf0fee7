/*
 * Declares the field set over CaharExtendedDAL, with one entry per listed column. Each entry
 * carries only a Sales-module language resource, with no lookups or validations attached. Keys are
 * produced with nameof, so they match the DAL member names exactly and follow any rename of those
 * members.
 */
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core;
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
        /// Passing typeof(CaharExtendedDAL) to the base ties this field set to that DAL type, whose
        /// members key every entry added in DoInit.
        /// </summary>
        public CRMSaleRecordInvoiceListPOPS()
            : base(typeof(CaharExtendedDAL))
        {
        }

        #endregion

        #region Methods

        protected override void DoInit()
        {
            // Thirteen entries in all, from DATE to PROJECTCODE, each a fresh NECOPOPForDAL, so no
            // two keys share a definition object.
            base.Add(nameof(CaharExtendedDAL.DATE), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsTransDate) });
            base.Add(nameof(CaharExtendedDAL.UPDATEDTRANSACTIONTYPE), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsTransType) });
            base.Add(nameof(CaharExtendedDAL.VOUCHERNO), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsVoucherNumber) });
            base.Add(nameof(CaharExtendedDAL.EXPLANATION), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsExplanation) });
            base.Add(nameof(CaharExtendedDAL.DUEDATE), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsDueDate) });
            // DEBIT, CREDIT and AMOUNT get separate resource keys, so each of these columns is
            // labelled independently.
            base.Add(nameof(CaharExtendedDAL.DEBIT), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsDebit) });
            base.Add(nameof(CaharExtendedDAL.CREDIT), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsCredit) });
            base.Add(nameof(CaharExtendedDAL.AMOUNT), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsAmount) });
            base.Add(nameof(CaharExtendedDAL.FXTYPE), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsFXType) });
            base.Add(nameof(CaharExtendedDAL.FXVALUE), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsFXValue) });
            // SALESMANCODE, REPORTCODE and PROJECTCODE are plain labelled entries here; none of
            // them gets a lookup, unlike the code fields in the CRM filter sets.
            base.Add(nameof(CaharExtendedDAL.SALESMANCODE), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsSalesManCode) });
            base.Add(nameof(CaharExtendedDAL.REPORTCODE), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsReportCode) });
            base.Add(nameof(CaharExtendedDAL.PROJECTCODE), new NECOPOPForDAL() { LanguageResource = new LanguageResource((int)Modules.Sales, SalesLanguages.lsProjectCode) });
        }
        #endregion

    }
}
