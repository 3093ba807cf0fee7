/*
 * Customized report filter UI keyed by ReportID, enabling common filter and order and naming its
 * IDM catalog type and caption.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Common.ReportModule;
using Dorlevel.POPS.Common.ReportModule;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Common.ReportModule
{
	public class ReportUI : TSFilterUI<ReportPOPS, ReportID>
    {
		/// <summary>
		/// Returning true here, unlike BudgetBalanceSheetReportUI, leaves the common filter and
		/// common order options on for reports.
		/// </summary>
		protected override bool DoGetAllowCommonFilter()
		{
			return true;
		}

		protected override bool DoGetAllowCommonOrder()
		{
			return true;
		}

		public override string BusinessObjectTypeName
		{
			get { return Catalogs.IDM.Core.ReportModule.CUSTOMIZED_REPORT; }
		}

		public override LanguageResource Caption
		{
			get { return new LanguageResource(1371); }
		}
	}
}
