/*
 * Sets up one report for RDMOfTSCommon<IFDOfDetailPNotesList> with a COMPPNLOCNO caption resource
 * and its catalog class name, and fills an IFDOfDetailPNotesList input with pending state,
 * due-date order, a full-year due-date range and three printer options.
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
    public class IDMOfDetailCompPNotesList : RDMOfTSCommon<IFDOfDetailPNotesList>
    {
        #region Protected Methods

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // COMPPNLOCNO entry 165 is the caption, and a new LanguageResource is built on every
            // call.
            return new LanguageResource(Dorlevel.Core.RESOURCE_CHECK.COMPPNLOCNO, 165);
        }

        #endregion

        #region Public Properties

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.COMPPNOTES_DETAIL_PNOTES_LIST; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Writes the defaults into the given object in place; a null argument throws at the first
        /// assignment.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfDetailPNotesList inputData)
        {
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.DueDate;
            // For today in year Y, the range is January 1 to December 31 of Y, both at midnight.
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

        }

        #endregion Protected Methods
    }
}
