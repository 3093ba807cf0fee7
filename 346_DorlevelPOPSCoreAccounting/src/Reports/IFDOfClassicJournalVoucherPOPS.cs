/*
 * Extends the shared journal voucher filter with five print and sum options for the classic
 * layout, each a plain entry with an accounting label and no validation.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Accounting.Reports;

namespace Dorlevel.POPS.Core.Accounting.Reports
{
    public class IFDOfClassicJournalVoucherPOPS : IFDOfJournalVoucherCommonPOPS<IFDOfClassicJournalVoucher>
    {
        #region Methods

        #region DoInit
        /// <summary>
        /// DoInit
        /// </summary>
        protected override void DoInit()
        {
            // Registers the shared date, number, signature and column entries first. Dropping this
            // call would leave only the five entries below, since this override replaces the base
            // DoInit.
            base.DoInit();

            // The keys here differ from every key the shared journal voucher DoInit adds, so no
            // name is registered twice.
            NECOPOPForInput popSumLedgerAccount = null;
            popSumLedgerAccount = new NECOPOPForInput();
            popSumLedgerAccount.LanguageResource = new LanguageResource((int)LanguageModules.Accounting,721);
            Add("SumLedgerAccount", popSumLedgerAccount);

            NECOPOPForInput popSumGroupAccounts = null;
            popSumGroupAccounts = new NECOPOPForInput();
            popSumGroupAccounts.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 722);
            Add("SumGroupAccounts", popSumGroupAccounts);

            NECOPOPForInput popPrintSubsidiaryAccounts = null;
            popPrintSubsidiaryAccounts = new NECOPOPForInput();
            popPrintSubsidiaryAccounts.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1362);
            Add("PrintSubsidiaryAccounts", popPrintSubsidiaryAccounts);

            NECOPOPForInput popPrintLegalJournalNo = null;
            popPrintLegalJournalNo = new NECOPOPForInput();
            popPrintLegalJournalNo.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1363);
            Add("PrintLegalJournalNo", popPrintLegalJournalNo);

            // TransferReferenceNo uses label 1430 and, like the other entries here, carries no
            // validation entry.
            NECOPOPForInput popTransferReferenceNo = null;
            popTransferReferenceNo = new NECOPOPForInput();
            popTransferReferenceNo.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1430);
            Add("TransferReferenceNo", popTransferReferenceNo);



        }
        #endregion
        #endregion
    }
}
