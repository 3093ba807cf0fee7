/*
 * Supplies the caption, report class and default input for the date interval summary report. The
 * default dates run from DateCoreLib's BeginOfYear to EndOfYear, and opening transactions are
 * included.
 */
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Core.Date;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.IDM.Core.Common;
using Dorlevel.Forerunner;
using RCFRBridge;

namespace Dorlevel.IDM.Core.Customer
{
	public class DateIntervalSummaryReportIDM : RDMOfTSCommon<IFDOfDateIntervalSummaryReport>
	{
		#region Public Methods
		protected override LanguageResource DoGetReportCaptionLangRes()
		{
			return new LanguageResource(5, 182);
		}

		public override string ReportClassName
		{
			get { return Report.Core.Customer.DATE_INTERVAL_SUMMARY_REPORT; }
		}

		protected override void DoSetDefaultValues(IFDOfDateIntervalSummaryReport inputData)
		{
			inputData.BaseDate = DateCoreLib.BeginOfYear;
			inputData.LimitDate = DateCoreLib.EndOfYear;
			inputData.IncludeOpeningTransactions = true;

			// Branch transactions are switched on only when CAUsageType is frcaubranch;
			// otherwise IncludeBranchTrans is left as it was.
			using (FrBridgeGlobal fg = new FrBridgeGlobal(false))
			{
				// The bridge's RCBasisClass must be an IGV; otherwise the as-cast yields null and
				// reading CAUsageType throws. The bridge is disposed right after this check.
				if ((fg.RCBasisClass as IGV).CAUsageType == TFRCAUsageType.frcaubranch)
				{
					inputData.IncludeBranchTrans = true;
				}
			}
		} 
		#endregion //Public Methods
	}
}
