/*
 * Describes a report for RDMOfTSCommon<IFDOfDetailPNotesList>. It returns a caption resource from
 * CUSTPNLOCNO and a catalog class name, and it fills an IFDOfDetailPNotesList input with pending
 * state, due-date ordering, the current year as the due-date range, and three printer flags.
 */
using static Dorlevel.Catalog.Catalogs.Report.Core;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;
using Dorlevel.IDM.Core.Common;
using System;

namespace Dorlevel.IDM.Core.CheckPromissoryNotes
{
    public class IDMOfCustPNotesListInPortfolio : RDMOfTSCommon<IFDOfDetailPNotesList>
    {
        #region Protected Methods

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // CUSTPNLOCNO entry 163 selects the caption, built anew each time.
            return new LanguageResource(Dorlevel.Core.RESOURCE_CHECK.CUSTPNLOCNO, 163);
        }

        #endregion

        #region Public Properties

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTPNOTES_LIST_IN_PORTFOLIO; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Replaces the listed values on the passed object; a null inputData throws when State is
        /// assigned.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfDetailPNotesList inputData)
        {
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.DueDate;
            // Both bounds come from today's year and run from January 1 to December 31, each at
            // midnight.
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

        }

        #endregion Protected Methods
    }
}
