/*
 * Declares a report on RDMOfTSCommon<IFDOfCheckListGeneral> by returning a caption resource, a
 * catalog class name and defaults for an IFDOfCheckListGeneral input: pending state, due-date
 * order, the current year's due dates and three print options.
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
    public class IDMOfCustCheckListReceivedFrom : RDMOfTSCommon<IFDOfCheckListGeneral>
    {
        #region Protected Methods

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // Entry 171 of LOCNO serves as the caption resource and is built fresh on each call.
            return new LanguageResource(Dorlevel.Core.RESOURCE_CHECK.LOCNO, 171);
        }

        #endregion

        #region Public Properties

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTCHECK_LIST_RECEIVEDFROM; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Modifies inputData in place and returns nothing; a null inputData throws at the State
        /// assignment.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfCheckListGeneral inputData)
        {
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.DueDate;
            // The year comes from DateTime.Today, so for year Y the window is January 1 through
            // December 31 of Y.
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

        }

        #endregion Protected Methods

    }
}
