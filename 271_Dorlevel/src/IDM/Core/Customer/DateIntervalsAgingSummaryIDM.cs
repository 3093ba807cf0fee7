/*
 * Supplies the date-interval aging summary report's caption resource, catalog class name and input
 * defaults to the RDMOfTSCommon base. The shared date-interval settings come first, then the
 * summary's own: 7-day intervals, a previous-total line, a begin and end date of today, and no
 * currency-type grouping.
 */
using System;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.IDM.Core.Common;
using Dorlevel.Catalog;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core.Date;

namespace Dorlevel.IDM.Core.Customer
{
        public class DateIntervalsAgingSummaryIDM : RDMOfTSCommon<IFDOfDateIntervalAgingSummaryReportID>
        {

                protected override LanguageResource DoGetReportCaptionLangRes()
                {
                        return new LanguageResource(5, 180);
                }

                #region DataProps

                public override string ReportClassName
                {
                        get { return Catalogs.Report.Core.Customer.DATE_INTERVAL_AGING_SUMMARY; }
                }

                #endregion

                protected override void DoSetDefaultValues(IFDOfDateIntervalAgingSummaryReportID inputData)
                {
                        new DateIntervalAgingCommonFuncs().PrepareDefaultCommonValues(inputData);

                        #region ReportInputs

                        inputData.DayCountInInterval = 7;
                        inputData.PrintPrevTotal = true;
                        inputData.BeginDate = DateTime.Today;
                        inputData.EndDate = DateTime.Today;
                        inputData.GroupingOnFXType = false;
                        inputData.LimitDate = DateCoreLib.EndOfYear;
                        // Reads LimitDate back, so it must come after the line above; the base
                        // date here becomes year end, not today as in the list report.
                        inputData.BaseDate = inputData.LimitDate;
                        #endregion
                }
        }
}
