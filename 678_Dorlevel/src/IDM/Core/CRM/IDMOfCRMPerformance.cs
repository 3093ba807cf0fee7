/*
 * Defines the report input for CRM performance: the caption resource, the report class name from
 * the catalog, and default month and year ranges.
 */
using System;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.IDM.Core.Common;

namespace Dorlevel.IDM.Core.CRM
{
    public class IDMOfCRMPerformance : RDMOfTSCommon<IFDOfCrmPerformance>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(42, 720);
        }

        protected override void DoSetDefaultValues(IFDOfCrmPerformance inputData)
        {
            inputData.MonthBegin = 1;
            inputData.MonthEnd = 12;
            // Both year bounds default to the previous calendar year, and months 1 to 12 cover all
            // of it.
            inputData.DateBegin = (short)(DateTime.Now.Year -1);
            inputData.DateEnd = (short)(DateTime.Now.Year - 1);
        }

        public override string ReportClassName { get { return Dorlevel.Catalog.Catalogs.Report.Core.CRM.PERFORMANCE_LIST; } }
    }
}
