/*
 * Sets the default input for the free cost warehouse report. Defaults are printer flags, warehouse
 * 0, a date span from DateCoreLib.BeginOfYear to EndOfYear, sales and purchase account types, and
 * both item-listing flags. The costing type is taken from the inventory module parameter fetched
 * through the page BLL service and mapped from its ReservedChar3 cost method.
 */
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Inventory.Reports;

using Dorlevel.Core;

using Dorlevel.Database;
using Dorlevel.Database.DAL;

using Dorlevel.Core.Date;
using Dorlevel.NECO;
using Dorlevel.Catalog;
using Dorlevel.IDM.Core.Common;
using Dorlevel.WCF;

namespace Dorlevel.IDM.Core.Inventory
{
	public class IDMOfFreeCostWarehouseReport : RDMOfTSCommon<IFDOfFreeCostWarehouseReport>
	{
		protected override LanguageResource DoGetReportCaptionLangRes()
		{
			return new LanguageResource(4, 165);
		}

		/// <summary>Raporun Server tarafinda MapLoaderPath'i bulmak icin ClassName verilmesi zorunludur.</summary>
		public override string ReportClassName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.Report.Core.Inventory.INVENTORY_FREE_COST_WAREHOUSE_REPORT;
			}
		}

		protected override void DoSetDefaultValues(IFDOfFreeCostWarehouseReport inputData)
		{
			// Dizayn Ayarlari
			inputData.Printer.PrintCompanyName = true;
			inputData.Printer.PrintPageNumber = true;
			inputData.Printer.PrintTimeStamp = true;
			
			inputData.WarehouseCode = 0;
			inputData.DateLowerBound = DateCoreLib.BeginOfYear;
			inputData.DateUpperBound = DateCoreLib.EndOfYear;
			inputData.SalesAccount = SalesAccountType.SalesAccount;
			inputData.PurchaseAccount = SalesAccountType.PurchaseAccount;
			inputData.PrintItemsWithTransactions = true;
			inputData.IncludeItemsWithZeroOnhand = true;

			STOKPARAMDAL TblStokParam = null;

			// The service client is disposed before the switch runs, so only the fetched
			// STOKPARAMDAL is used after the block.
			using (RCServiceFactory<WCF.WFDMService.IPageBLLManager> bllClient = WCF.WFDMService.BllServiceFactory.CreateInstance<WCF.WFDMService.IPageBLLManager>())
			{
				// The parameter is fetched once to test that it is assigned and again to cast it
				// with as. A result that is not STOKPARAMDAL leaves TblStokParam null.
				if (RCCoreLib.Assigned(bllClient.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalogs.DM.Core.Inventory.INV_PARAM)))
				{
					TblStokParam = bllClient.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalogs.DM.Core.Inventory.INV_PARAM) as STOKPARAMDAL;
				}
			}

			// When no parameter is found, CostingType is left as inputData already had it. Any
			// cost method other than Lifo, Fifo or Weighted maps to CostingType.None.
			if (RCCoreLib.Assigned(TblStokParam))
			{
				switch (TblStokParam.ReservedChar3)
				{
					case CostEvalMethod.Lifo:
						inputData.CostingType = CostingType.LIFOCost;
						break;

					case CostEvalMethod.Fifo:
						inputData.CostingType = CostingType.FIFOCost;
						break;

					case CostEvalMethod.Weighted:
						inputData.CostingType = CostingType.WeightedAverage;
						break;

					default:
						inputData.CostingType = CostingType.None;
						break;
				}
			}
		}
	}
}
