/*
 * Defines the monthly inventory transaction summary report by giving its caption, its catalog
 * class name and the default input values.
 */
using System;
using Dorlevel.Database.DAL;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.IDM.Core.Inventory
{
    public class IDMOfInventoryTransactionMonthlySummary : Dorlevel.IDM.Core.Common.RDMOfTSCommon<IFDOfInventoryTransactionMonthlySummary>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(4, 161);
        }

        public override string ReportClassName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.Report.Core.Inventory.INVENTORY_TRANSACTION_MONTHLY_SUMMARY;
            }
        }

        protected override void DoSetDefaultValues(IFDOfInventoryTransactionMonthlySummary inputData)
        {
            // The default transaction type range runs from TransferFromOldYear through
            // DamageReturn.
            inputData.IncludeBeginType = InventoryTransactionType.TransferFromOldYear;
            inputData.IncludeEndType = InventoryTransactionType.DamageReturn;
            // Months 1 to 12 cover the whole of the chosen year.
            inputData.BeginMonth = 1;
            inputData.EndMonth = 12;
            inputData.WarehouseCode = "0";
            // The current year is cast to Int16 to fit the Year field. For example, 2024 fits
            // easily within the short range.
            inputData.Year = (System.Int16)(DateTime.Today.Year);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
            // Besides the company name, page number and time stamp, the report is fitted to the
            // page by default.
            inputData.Report.FitToPage = true;
        }
    }
}
