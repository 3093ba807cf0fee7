/*
 * Sets the default input for the inventory transaction list report. It sets warehouse "0", a
 * transaction date span from DateCoreLib.BeginOfYear to EndOfYear, and the transaction type span
 * from TransferFromOldYear to DamageReturn. It also selects measurement unit Unit1, turns on
 * calculation with cost price, and sets portrait printing with company name, page number and
 * timestamp.
 */
using Dorlevel.DAL.Core.Inventory.Reports;

using Dorlevel.Core;

using Dorlevel.Database;
using Dorlevel.Database.DAL;

using Dorlevel.DAL.Core.Common;
using Dorlevel.Core.Date;
using Dorlevel.NECO;
using Dorlevel.Catalog;
using Dorlevel.IDM.Core.Common;

namespace Dorlevel.IDM.Core.Inventory
{
	public class IDMOfInventoryTransactionList : RDMOfTSCommon<IFDOfInventoryTransactionList>
	{
		protected override LanguageResource DoGetReportCaptionLangRes()
		{
			return new LanguageResource(4, 159);
		}

		/// <summary>Raporun Server tarafinda MapLoaderPath'i bulmak icin ClassName verilmesi zorunludur.</summary>
		public override string ReportClassName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.Report.Core.Inventory.INVENTORY_TRANSACTION_LIST;
			}
		}

		protected override void DoSetDefaultValues(IFDOfInventoryTransactionList inputData)
		{
			inputData.WarehouseCode = "0";
			inputData.TraLowerDate = DateCoreLib.BeginOfYear;
			inputData.TraUpperDate = DateCoreLib.EndOfYear;
			inputData.IncludeBeginType = InventoryTransactionType.TransferFromOldYear;
			inputData.IncludeEndType = InventoryTransactionType.DamageReturn;
			inputData.MeasurementUnit = MeasurementUnit.Unit1;
			inputData.CalculateWithCostPrice = true;

			// Dizayn Ayarlari
			inputData.Printer.PrintCompanyName = true;
			inputData.Printer.PrintPageNumber = true;
			inputData.Printer.PrintTimeStamp = true;
			inputData.Printer.Orientation = PrinterOrientation.Portrait;
		}
	}
}
