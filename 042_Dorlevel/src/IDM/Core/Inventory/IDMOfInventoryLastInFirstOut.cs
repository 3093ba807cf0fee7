/*
 * Defines the last-in-first-out inventory report, which uses the IFDOfInventoryFifoLifo input
 * type. It gives the report's caption, its catalog class name and the default input values.
 */
using System;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.Core;

namespace Dorlevel.IDM.Core.Inventory
{
    public class IDMOfInventoryLastInFirstOut : Dorlevel.IDM.Core.Common.RDMOfTSCommon<IFDOfInventoryFifoLifo>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(4, 167);
        }

        public override string ReportClassName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.Report.Core.Inventory.INVENTORY_LAST_IN_FIRST_OUT;
            }
        }

        protected override void DoSetDefaultValues(IFDOfInventoryFifoLifo inputData)
        {
            // The base date is today, and the date range is the calendar year of DateTime.Now,
            // from January 1 to December 31.
            inputData.BaseDate = DateTime.Today;
            inputData.LowerDate = new DateTime(DateTime.Now.Year, 1, 1);
            inputData.UpperDate = new DateTime(DateTime.Now.Year, 12, 31);
            // The printout defaults show the company name, page numbers and a time stamp.
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
        }
    }
}
