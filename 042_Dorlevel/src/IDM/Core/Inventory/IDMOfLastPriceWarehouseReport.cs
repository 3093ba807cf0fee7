/*
 * Sets the default input for the last price warehouse report. It sets
 * ListInventoryThatOnlyHaveTransaction to true and turns on the company name, page number and
 * timestamp printer flags. No date span or warehouse default is set here.
 */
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
	public class IDMOfLastPriceWarehouseReport : RDMOfTSCommon<IFDOfLastPriceWarehouseReport>
	{
		protected override LanguageResource DoGetReportCaptionLangRes()
		{
			return new LanguageResource(4, 163);
		}

		/// <summary>Raporun Server tarafinda MapLoaderPath'i bulmak icin ClassName verilmesi zorunludur.</summary>
		public override string ReportClassName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.Report.Core.Inventory.INVENTORY_LAST_PRICE_WAREHOUSE_REPORT;
			}
		}

		protected override void DoSetDefaultValues(IFDOfLastPriceWarehouseReport inputData)
		{
			inputData.ListInventoryThatOnlyHaveTransaction = true;
			// Dizayn Ayarlari
			inputData.Printer.PrintCompanyName = true;
			inputData.Printer.PrintPageNumber = true;
			inputData.Printer.PrintTimeStamp = true;
		}

		

	}
}
