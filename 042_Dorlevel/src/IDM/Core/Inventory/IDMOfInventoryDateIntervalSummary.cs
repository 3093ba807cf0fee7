/*
 * Defines the inventory date-interval summary report by giving its caption language resource, its
 * catalog class name and the default values for its input form.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Core.Date;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.IDM.Core.Inventory
{
    public class IDMOfInventoryDateIntervalSummary : Dorlevel.IDM.Core.Common.RDMOfTSCommon<IFDOfInventoryDateIntervalSummary>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(4, 187);
        }

        public override string ReportClassName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.Report.Core.Inventory.INVENTORY_DATE_INTERVAL_SUMMARY;
            }
        }

        protected override void DoSetDefaultValues(IFDOfInventoryDateIntervalSummary inputData)
        {
            // By default the date range covers the current year, from DateCoreLib.BeginOfYear to
            // EndOfYear.
            inputData.TraLowerDate = DateCoreLib.BeginOfYear;
            inputData.TraUpperDate = DateCoreLib.EndOfYear;
            // The default transaction type range runs from TransferFromOldYear through
            // DamageReturn.
            inputData.IncludeBeginType = InventoryTransactionType.TransferFromOldYear;
            inputData.IncludeEndType = InventoryTransactionType.DamageReturn;
            inputData.WarehouseCode = "0";
            // By default, items with a zero balance are included, and only items that have
            // transactions are listed.
            inputData.IncludeZeroBalance = true;
            inputData.ListInventoryThatOnlyHaveTransaction = true;
            // Each printout shows the company name, page numbers and a time stamp.
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
        }
    }
}
