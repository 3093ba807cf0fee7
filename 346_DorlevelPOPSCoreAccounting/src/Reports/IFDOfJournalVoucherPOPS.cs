/*
 * Adds one option to the shared journal voucher filter: a NewPageWithNewVoucherNo entry with label
 * 1518 and no validation.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Accounting.Reports;

namespace Dorlevel.POPS.Core.Accounting.Reports
{
    public class IFDOfJournalVoucherPOPS : IFDOfJournalVoucherCommonPOPS<IFDOfJournalVoucher> 
    {
        #region Methods

        #region DoInit
        /// <summary>
        /// DoInit
        /// </summary>
        protected override void DoInit()
        {
            // Registers the shared journal voucher entries first. Without this call the class
            // would hold only the single entry below, since this override replaces the base
            // DoInit.
            base.DoInit();

            #region Her fişin yeni sayfada basılması için
            NECOPOPForInput popNewPageWithNewVoucherNo = null;
            popNewPageWithNewVoucherNo = new NECOPOPForInput();
            popNewPageWithNewVoucherNo.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1518);
            Add("NewPageWithNewVoucherNo", popNewPageWithNewVoucherNo);
            #endregion

        }
        #endregion
        #endregion
    }
}
