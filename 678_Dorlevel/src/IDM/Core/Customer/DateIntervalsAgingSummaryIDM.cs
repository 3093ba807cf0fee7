/*
 * Defines the date-interval aging summary report. It gives the caption resource, the catalog class
 * name and the starting input values. After the shared aging defaults, it sets seven-day intervals
 * and a one-day period of today. The base and limit dates both fall at year end, and the interest
 * rate from the customer parameter is left unchanged.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Exceptions;
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.IDM.Core.Customer.Reports.Common;
using Dorlevel.Core.Date;
using Dorlevel.DM.Core.Banka;
using Dorlevel.DAL.Core.Banka;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Core.Customer;
using static Dorlevel.Catalog.Catalogs.Report.Core;
namespace Dorlevel.IDM.Core.Customer
{
    public class DateIntervalsAgingSummaryIDM : RDMOfTSCommon<IFDOfDateIntervalAgingSummaryReportID>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(5, 180);
        }
        public override string ReportClassName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.Report.Core.Customer.DATE_INTERVAL_AGING_SUMMARY;
            }
        }
        protected override void DoSetDefaultValues(IFDOfDateIntervalAgingSummaryReportID inputData)
        {
            new DateIntervalAgingCommonFuncs().PrepareDefaultCommonValues(inputData);

            //Aralık Sayısı
            inputData.DayCountInInterval = 7;
            inputData.PrintPrevTotal = true;

            //Tarih Bilgileri Varsayılan Atamaları
            inputData.BeginDate = DateTime.Today;
            inputData.EndDate = DateTime.Today;

            inputData.GroupingOnFXType = false;

            //Vade Ayırma Ve Faiz Hesabı Bilgileri Varsayılan Atamaları
            inputData.LimitDate = DateCoreLib.EndOfYear;
            // This copies LimitDate, so it must come after the line above. Both dates then fall at
            // the end of the year.
            inputData.BaseDate = inputData.LimitDate;
        }
    }
}
