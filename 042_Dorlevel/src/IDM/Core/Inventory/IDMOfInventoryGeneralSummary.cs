/*
 * Sets the default input for the inventory general summary report. It selects the transaction type
 * span from TransferFromOldYear to DamageReturn and warehouse code "0", and turns on company name,
 * page number, timestamp and fit-to-page printing.
 */
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core.Date;

using Dorlevel.NECO;
using Dorlevel.Catalog;
using Dorlevel.IDM.Core.Common;

namespace Dorlevel.IDM.Core.Inventory
{
	public class IDMOfInventoryGeneralSummary : RDMOfTSCommon<IFDOfInventoryGeneralSummary>
	{
		protected override LanguageResource DoGetReportCaptionLangRes()
		{
			return new LanguageResource(4, 191);
		}

		/// <summary>Raporun Server tarafinda MapLoaderPath'i bulmak icin ClassName verilmesi zorunludur.</summary>
		public override string ReportClassName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.Report.Core.Inventory.INVENTORY_GENERAL_SUMMARY;
			}
		}

		protected override void DoSetDefaultValues(IFDOfInventoryGeneralSummary inputData)
		{
			inputData.IncludeBeginType = InventoryTransactionType.TransferFromOldYear;
			inputData.IncludeEndType = InventoryTransactionType.DamageReturn;
			// Here WarehouseCode is a string, so the default is the text "0" rather than the
			// number used by the free cost report.
			inputData.WarehouseCode = "0";
			// Dizayn Ayarlari
			inputData.Printer.PrintCompanyName = true;
			inputData.Printer.PrintPageNumber = true;
			inputData.Printer.PrintTimeStamp = true;
			inputData.Report.FitToPage = true;
		}
	}
}
