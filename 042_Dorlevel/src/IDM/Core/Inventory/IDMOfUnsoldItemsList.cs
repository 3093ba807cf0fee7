/*
 * Describes the unsold items list report. It names the report class and supplies its caption
 * resource. Its defaults split the current year into a sales window and a no-sales window and
 * switch on company name, page number and timestamp printing.
 */
using System;
using static Dorlevel.Catalog.Catalogs.Report.Core;
using Dorlevel.Core;
using Dorlevel.CustomAttributes;
using Dorlevel.Database;
using Dorlevel.Core.Date;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Inventory.Reports;

namespace Dorlevel.IDM.Core.Inventory
{
    [AllowViewAsQuery(false),
    AccessRight(Classes = "Dorlevel.GUI.IFGUI.Core.Inventory.IFRGUIOfUnsoldItemsList")]
    public class IDMOfUnsoldItemsList : Common.RDMOfTSCommon<IFDOfUnsoldItemsList>
    {
        #region RDMOfTSCommon Implementation
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(4, 193);
        }

        public override string ReportClassName
        {
            get { return Catalog.Catalogs.Report.Core.Inventory.INVENTORY_UNSOLD_ITEMS_LIST; }
        }

        protected override void DoSetDefaultValues(IFDOfUnsoldItemsList inputData)
        {
            // "0" logicaly
            inputData.WarehouseCode = "0";
            // The no-sales window runs from the start of the current month to the end of the year.
            // The month number is parsed into a byte for BeginOfMonth.
            inputData.NoSalesLowerDate = DateCoreLib.BeginOfMonth(Byte.Parse(DateTime.Today.Month.ToString()));
            inputData.NoSalesUpperDate = DateCoreLib.EndOfYear;
            inputData.SalesLowerDate = DateCoreLib.BeginOfYear;
            // The sales window ends one day before the no-sales window begins, at the last day
            // before the current month starts.
            inputData.SalesUpperDate = DateCoreLib.BeginOfMonth(Byte.Parse(DateTime.Today.Month.ToString())).AddDays(-1);

            // Printer
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
        }
        #endregion 
    }
}
