/*
 * Sets up a report on RDMOfTSCommon<IFDOfCheckListAtCollection>: a LOCNO caption resource, its
 * catalog class name, and defaults for an IFDOfCheckListAtCollection input that add a BaseDate of
 * today to the usual state, ordering and full-year due-date range.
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
    public class IDMOfCustCheckListAtCollection : RDMOfTSCommon<IFDOfCheckListAtCollection>
    {
        #region Protected Methods

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // Entry 181 of the LOCNO group is the caption, built anew on every call.
            return new LanguageResource(Dorlevel.Core.RESOURCE_CHECK.LOCNO, 181);
        }

        #endregion

        #region Public Properties

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTCHECK_LIST_AT_COLLECTION; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Mutates the passed input in place; inputData and inputData.Printer must both be
        /// non-null.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfCheckListAtCollection inputData)
        {
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.DueDate;
            // BaseDate is today at midnight, the same day whose year supplies the two due-date
            // bounds below.
            inputData.BaseDate = DateTime.Today;
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            // For today in year Y, the range runs from January 1 to December 31 of Y.
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

        }

        #endregion Protected Methods

    }
}
