/*
 * Monthly summary report screen built on AccountingGeneralFilterUI rather than the journal voucher
 * base. It gets the same disabled common filter and order through that class.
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
    public class MonthlySummaryUI : AccountingGeneralFilterUI<IFDMonthlySummaryPOPS, IFDOfMonthlySummary>
    {
        #region Data definition fields and parameters and Framework Controls

        /// <summary>
        /// This is read from Catalogs.IDM like the voucher reports, and its caption uses resource
        /// group 12, as every accounting screen here does except the registration screen.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.IDM.Core.Accounting.MONTHLY_SUMMARY;
            }
        }

		public override LanguageResource Caption
		{
			get
			{
                return new LanguageResource(12, 110);
			}
		}

		#endregion Data definition fields and parameters and Framework Controls

    }
}
