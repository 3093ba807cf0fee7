/*
 * Classic journal voucher report screen that gets its filter behaviour, including the disabled
 * common filter and order, from AccountingJournalVoucherUI. It only supplies its business object
 * and caption.
 */
using Dorlevel.POPS;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.Accounting.Reports;
using Dorlevel.DAL.Core.Common;
using Dorlevel.UIService.Core.Accounting.Common;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.Accounting.Reports
{
    public class ClassicJournalVoucherUI : AccountingJournalVoucherUI<IFDOfClassicJournalVoucherPOPS, IFDOfClassicJournalVoucher>
    {
        #region Data definition fields and parameters and Framework Controls

        /// <summary>
        /// The catalog entry comes from Catalogs.IDM, not the Catalogs.DM used by the grid and
        /// parameter screens.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.IDM.Core.Accounting.CLASSIC_JOURNAL_VOUCHER;
            }
        }

		public override LanguageResource Caption
		{
			get
			{
                return new LanguageResource(12, 221);
			}
		}

		#endregion Data definition fields and parameters and Framework Controls

      }
}
