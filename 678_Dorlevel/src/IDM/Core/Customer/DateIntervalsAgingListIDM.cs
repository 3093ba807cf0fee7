/*
 * Defines the date-interval aging list report. It gives the caption resource, the catalog class
 * name and the starting input values. The shared aging defaults are applied first. Then the dates
 * are set to the current year, and the interest rate is set to zero.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Exceptions;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DM.Core.Accounting;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.IDM.Core.Common;
using Dorlevel.IDM.Core.Customer.Reports.Common;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.WCF.RCServiceFactoryConfigData;
using Dorlevel.Core.Date;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DM.Core.Customer;
using static Dorlevel.Catalog.Catalogs.Report.Core;
namespace Dorlevel.IDM.Core.Customer {
    public class DateIntervalsAgingListIDM : RDMOfTSCommon<IFDOfDateIntervalAgingListReportID>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(5, 178);
        }
        public override string ReportClassName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.Report.Core.Customer.DATE_INTERVAL_AGING_LIST;
            }
        }
        protected override void DoSetDefaultValues(IFDOfDateIntervalAgingListReportID inputData)
        {
            // This must run before the assignments below, because they overwrite some of the
            // fields it sets.
            new DateIntervalAgingCommonFuncs().PrepareDefaultCommonValues(inputData);

            //Tarih Bilgileri Varsayılan Atamaları
            inputData.BeginDate = DateCoreLib.BeginOfYear;
            inputData.EndDate = DateCoreLib.EndOfYear;

            //Vade Ayırma Ve Faiz Hesabı Bilgileri Varsayılan Atamaları
            inputData.MonthInterestRate = 0;
            // Maturities are measured from today, with the limit at the end of the year.
            inputData.BaseDate = DateTime.Today;
            inputData.LimitDate = DateCoreLib.EndOfYear;
        }
    }
}
