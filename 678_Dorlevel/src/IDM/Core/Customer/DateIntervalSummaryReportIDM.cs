/*
 * Defines the customer date-interval summary report, giving its caption resource and report class
 * name. Its defaults cover the current year from start to end with opening transactions included.
 * Branch transactions are also included when the customer-account usage type is per branch.
 */
using Dorlevel.DM.Core.Common;
using Dorlevel.DAL.Core.Common.Reports;
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.Date;
using Dorlevel.Forerunner;
using RCFRBridge;

namespace Dorlevel.IDM.Core.Customer
{
    public class DateIntervalSummaryReportIDM : RDMOfTSCommon<IFDOFDateIntervalSummaryReport>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(5, 182);
        }

        public override string ReportClassName
        {
            get
            {
                return Catalogs.Report.Core.Customer.DATE_INTERVAL_SUMMARY_REPORT;
            }
        }

        protected override void DoSetDefaultValues(IFDOFDateIntervalSummaryReport inputData)
        {
            inputData.BaseDate = DateCoreLib.BeginOfYear;
            inputData.LimitDate = DateCoreLib.EndOfYear;
            inputData.IncludeOpeningTransactions = true;

            // The bridge is created just to read the usage type and is disposed right after.
            using (FrBridgeGlobal RCBasis = new FrBridgeGlobal(false))
            {
                // For any other usage type, IncludeBranchTrans is left as it was.
                if ((RCBasis.RCBasisClass as IGV).CAUsageType == TFRCAUsageType.frcaubranch)
                    inputData.IncludeBranchTrans = true;
            }
        }
    }
}
