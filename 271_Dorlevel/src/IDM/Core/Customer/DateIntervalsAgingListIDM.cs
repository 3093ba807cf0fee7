/*
 * Supplies the date-interval aging list report's caption resource, catalog class name and input
 * defaults to the RDMOfTSCommon base. Defaults come in two passes: first the shared date-interval
 * settings, then the list's own begin, base and limit dates and a zero balance amount and currency
 * type.
 */
using System;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.IDM.Core.Common;
using Dorlevel.Catalog;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core.Date;

namespace Dorlevel.IDM.Core.Customer
{
        public class DateIntervalsAgingListIDM : RDMOfTSCommon<IFDOfDateIntervalAgingListReportID>
        {

                protected override LanguageResource DoGetReportCaptionLangRes()
                {
                        return new LanguageResource(5, 178);
                }

                #region DataProps

                public override string ReportClassName
                {
                        get { return Catalogs.Report.Core.Customer.DATE_INTERVAL_AGING_LIST; }
                }

                #endregion

                protected override void DoSetDefaultValues(IFDOfDateIntervalAgingListReportID inputData)
                {
                        // Runs first, so the report-specific assignments below would take
                        // precedence over it for any field both touch.
                        new DateIntervalAgingCommonFuncs().PrepareDefaultCommonValues(inputData);

                        #region ReportInputs

                        // The window runs from the start of the year (BeginDate) to year end
                        // (LimitDate), with today as the base date.
                        inputData.BeginDate = DateCoreLib.BeginOfYear;
                        inputData.BalanceFXType = 0;
                        inputData.BalanceAmount = System.Convert.ToDouble(0);
                        inputData.BaseDate = DateTime.Today;
                        inputData.LimitDate = DateCoreLib.EndOfYear;

                        #endregion
                }
        }
}
