/*
 * Defines the in-portfolio customer check list report. It supplies the caption resource, the
 * catalog report class name and the defaults written into an IFDOfDetailCheckList input.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.IDM.Core.CheckPromissoryNotes
{
	public class IDMOfCustCheckListInPortfolio : Dorlevel.IDM.Core.Common.RDMOfTSCommon<Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfDetailCheckList>
	{
		protected override Dorlevel.Core.LanguageResource DoGetReportCaptionLangRes()
		{
			return new Dorlevel.Core.LanguageResource(9,163);
		}

		public override string ReportClassName
		{
			get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTCHECK_LIST_IN_PORTFOLIO; }
		}

		protected override void DoSetDefaultValues(Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfDetailCheckList inputData)
		{
			// By default the list filters on the Pending state and is ordered by due date.
			inputData.State = (Dorlevel.DAL.Core.CheckPromissoryNotes.CheckState.Pending);
			inputData.Order = (Dorlevel.DAL.Core.CheckPromissoryNotes.OrderType.DueDate);
			// The due-date range defaults to the whole calendar year of DateTime.Today, from 1
			// January to 31 December, as evaluated when the defaults are set.
			inputData.DueDateLowerBound = new System.DateTime(System.DateTime.Today.Year, 1, 1);
			inputData.DueDateUpperBound = new System.DateTime(System.DateTime.Today.Year, 12, 31);
			// Company name, page number and time stamp are all switched on for the printout by
			// default.
			inputData.Printer.PrintCompanyName = true;
			inputData.Printer.PrintPageNumber = true;
			inputData.Printer.PrintTimeStamp = true;
		}
	}
}
