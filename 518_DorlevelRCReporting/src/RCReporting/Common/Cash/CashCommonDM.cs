/*
 * Gives the cash report data modules a common base type over StandardReportDM, adding only a
 * parameterless public constructor.
 */
using Dorlevel.Database;
using Dorlevel.ReportingService;
using Dorlevel.DAL.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Reporting;
using Dorlevel.RCReporting.Common;
using Dorlevel.Localization;
using Dorlevel.Data;
using Dorlevel.DAL.Core.Cash.Reports.Common;
using Dorlevel.DAL.Core.Cash.Reports;

using RCReporting.Common.Cash;

namespace RCReporting.Common.Cash
{
    public class CashCommonDM : StandardReportDM
    {
        public CashCommonDM() { }
    }
}
