/*
 * Sets the default input for the inventory transaction summary report. It sets a transaction date
 * span from DateCoreLib.BeginOfYear to EndOfYear, the transaction type span from
 * TransferFromOldYear to DamageReturn, warehouse "0" and summary output, plus the company name,
 * page number and timestamp printer flags.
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
	public class IDMOfInventoryTransactionSummary : RDMOfTSCommon<IFDOfInventoryTransactionSummary>
	{
		protected override LanguageResource DoGetReportCaptionLangRes()
		{
			return new LanguageResource(4, 269);
		}

		/// <summary>Raporun Server tarafinda MapLoaderPath'i bulmak icin ClassName verilmesi zorunludur.</summary>
		public override string ReportClassName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.Report.Core.Inventory.INVENTORY_TRANSACTION_SUMMARY;
			}
		}

		protected override void DoSetDefaultValues(IFDOfInventoryTransactionSummary inputData)
		{
			inputData.TraLowerDate = DateCoreLib.BeginOfYear;
			inputData.TraUpperDate = DateCoreLib.EndOfYear;
			inputData.IncludeBeginType = InventoryTransactionType.TransferFromOldYear;
			inputData.IncludeEndType = InventoryTransactionType.DamageReturn;
			inputData.WarehouseCode = "0";
			inputData.ReportWithSummary = true;
			// Dizayn Ayarlari
			inputData.Printer.PrintCompanyName = true;
			inputData.Printer.PrintPageNumber = true;
			inputData.Printer.PrintTimeStamp = true;
		}
	}
}
