/*
 * Defines the legal company check list report. It supplies the caption resource, the catalog
 * report class name and the defaults written into an IFDOfLegalCPNList input.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.IDM.Core.CheckPromissoryNotes
{
	public class IDMOfLegalCompCheckList : Dorlevel.IDM.Core.Common.RDMOfTSCommon<Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfLegalCPNList>
	{
		protected override Dorlevel.Core.LanguageResource DoGetReportCaptionLangRes()
		{
			return new Dorlevel.Core.LanguageResource(10,183);
		}

		public override string ReportClassName
		{
			get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.COMPCHECK_LEGAL_CHECK_LIST; }
		}

		protected override void DoSetDefaultValues(Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfLegalCPNList inputData)
		{
			// Both print-date bounds come from today's month number alone, converted to a byte for
			// DateCoreLib.BeginOfMonth and EndOfMonth.
			inputData.PrintDateLowerBound = Dorlevel.Core.Date.DateCoreLib.BeginOfMonth(System.Convert.ToByte(System.DateTime.Today.Month));
			inputData.PrintDateUpperBound = Dorlevel.Core.Date.DateCoreLib.EndOfMonth(System.Convert.ToByte(System.DateTime.Today.Month));
			// The printing type defaults to TestPrint. The chart-of-accounts lookup is off when
			// PackageLib.IsPrgNetLite is true and on otherwise.
			inputData.PrintingType = (Dorlevel.DAL.Core.CheckPromissoryNotes.PrintingType.TestPrint);
			inputData.LookForChartOfAccounts = Dorlevel.Packages.PackageLib.IsPrgNetLite ? false : true;
			inputData.Printer.PrintCompanyName = true;
			inputData.Printer.PrintPageNumber = true;
			inputData.Printer.PrintTimeStamp = true;
		}
	}
}
