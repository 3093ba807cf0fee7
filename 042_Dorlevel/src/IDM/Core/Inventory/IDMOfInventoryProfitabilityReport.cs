/*
 * Sets the default input for the inventory profitability report. It sets the printer flags, a date
 * span from DateCoreLib.BeginOfYear to EndOfYear, and warehouse 0. CostingType is fixed at None
 * rather than read from the module parameter as the free cost report does.
 */
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory.Reports;

using Dorlevel.Core;

using Dorlevel.Database;
using Dorlevel.Database.DAL;

using Dorlevel.Core.Date;
using Dorlevel.NECO;
using Dorlevel.Catalog;
using Dorlevel.IDM.Core.Common;

namespace Dorlevel.IDM.Core.Inventory
{
	public class IDMOfInventoryProfitabilityReport : RDMOfTSCommon<IFDOfInventoryProfitabilityReport>
	{
		protected override LanguageResource DoGetReportCaptionLangRes()
		{
			return new LanguageResource(4, 189);
		}

		/// <summary>Raporun Server tarafinda MapLoaderPath'i bulmak icin ClassName verilmesi zorunludur.</summary>
		public override string ReportClassName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.Report.Core.Inventory.INVENTORY_PROFITABILITY_REPORT;
			}
		}

		protected override void DoSetDefaultValues(IFDOfInventoryProfitabilityReport inputData)
		{
			// Dizayn Ayarlari
			inputData.Printer.PrintCompanyName = true;
			inputData.Printer.PrintPageNumber = true;
			inputData.Printer.PrintTimeStamp = true;

			inputData.DateLowerBound = DateCoreLib.BeginOfYear;
			inputData.DateUpperBound = DateCoreLib.EndOfYear;
			inputData.WarehouseCode = 0;
			inputData.CostingType = CostingType.None;
		}
	}
}
