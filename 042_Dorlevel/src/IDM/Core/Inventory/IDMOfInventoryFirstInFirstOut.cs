/*
 * Describes the inventory first-in-first-out report. It names the report class and supplies its
 * caption resource. It also fills the input defaults: base date today, a date range covering the
 * whole current calendar year, and a printer that prints company name, page numbers and a
 * timestamp.
 */
using System;
using static Dorlevel.Catalog.Catalogs.Report.Core;
using Dorlevel.Core;
using Dorlevel.CustomAttributes;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.Database;

namespace Dorlevel.IDM.Core.Inventory
{
    [AllowViewAsQuery(false),
    AccessRight(Classes = "Dorlevel.GUI.IFGUI.Core.Inventory.IFRGUIOfInventoryFirstInFirstOut")]
    public class IDMOfInventoryFirstInFirstOut : Common.RDMOfTSCommon<IFDOfInventoryFifoLifo>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(4, 169);
        }

        public override string ReportClassName
        {
            get { return Catalog.Catalogs.Report.Core.Inventory.INVENTORY_FIRST_IN_FIRST_OUT; }
        }

        protected override void DoSetDefaultValues(IFDOfInventoryFifoLifo inputData)
        {
            inputData.BaseDate = DateTime.Today;
            // The range runs from January 1 to December 31 of the current year.
            inputData.LowerDate = new DateTime(DateTime.Now.Year, 1, 1);
            inputData.UpperDate = new DateTime(DateTime.Now.Year, 12, 31);

            // Printer
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
        }
    }
}
