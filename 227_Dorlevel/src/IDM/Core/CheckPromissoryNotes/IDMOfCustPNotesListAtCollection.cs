/*
 * Configures a report over RDMOfTSCommon<IFDOfPNotesListAtCollection>: a caption resource from
 * CUSTPNLOCNO, a catalog class name, and defaults that set BaseDate to today in addition to
 * pending state, due-date order and a current-year due-date range.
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
    public class IDMOfCustPNotesListAtCollection : RDMOfTSCommon<IFDOfPNotesListAtCollection>
    {
        #region Protected Methods

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // The CUSTPNLOCNO group with entry 181 forms the caption, and a new LanguageResource
            // is returned per call.
            return new LanguageResource(Dorlevel.Core.RESOURCE_CHECK.CUSTPNLOCNO, 181);
        }

        #endregion

        #region Public Properties

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTPNOTES_LIST_AT_COLLECTION; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Assigns these values directly on inputData; it and its Printer must be non-null.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfPNotesListAtCollection inputData)
        {
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.DueDate;
            // BaseDate takes today's date at midnight, and the due-date bounds below use the year
            // of that same day.
            inputData.BaseDate = DateTime.Today;
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            // If today is in year Y, this upper bound is December 31 of Y at midnight.
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

        }

        #endregion Protected Methods

    }
}
