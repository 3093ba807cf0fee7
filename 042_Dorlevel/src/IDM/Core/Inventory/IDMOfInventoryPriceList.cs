/*
 * Sets the default input for the inventory price list report. Only the company name, page number
 * and timestamp printer flags are changed; every other input keeps its initial value.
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
	public class IDMOfInventoryPriceList : RDMOfTSCommon<IFDOfInventoryPriceList>
	{
		protected override LanguageResource DoGetReportCaptionLangRes()
		{
			return new LanguageResource(4, 185);
		}

		/// <summary>Raporun Server tarafinda MapLoaderPath'i bulmak icin ClassName verilmesi zorunludur.</summary>
		public override string ReportClassName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.Report.Core.Inventory.INVENTORY_PRICE_LIST;
			}
		}

		protected override void DoSetDefaultValues(IFDOfInventoryPriceList inputData)
		{
			// Dizayn Ayarlari
			inputData.Printer.PrintCompanyName = true;
			inputData.Printer.PrintPageNumber = true;
			inputData.Printer.PrintTimeStamp = true;
		}
	}
}
