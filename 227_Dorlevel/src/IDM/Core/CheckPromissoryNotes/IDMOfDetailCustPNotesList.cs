/*
 * Provides a report definition over RDMOfTSCommon<IFDOfDetailPNotesList>: a caption resource from
 * CUSTPNLOCNO, a catalog class name, and defaults for an IFDOfDetailPNotesList input covering
 * state, ordering, a current-year due-date window and printer flags.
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
    public class IDMOfDetailCustPNotesList : RDMOfTSCommon<IFDOfDetailPNotesList>
    {
        #region Protected Methods

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // The caption pairs the CUSTPNLOCNO group with entry 165 and is rebuilt on each call.
            return new LanguageResource(Dorlevel.Core.RESOURCE_CHECK.CUSTPNLOCNO, 165);
        }

        #endregion

        #region Public Properties

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTPNOTES_DETAIL_PNOTES_LIST; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Overwrites these fields on inputData in place; it and its Printer must not be null.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfDetailPNotesList inputData)
        {
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.DueDate;
            // Both bounds take their year from DateTime.Today, so the window spans January 1
            // through December 31 of the current year.
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

        }

        #endregion Protected Methods
    }
}
