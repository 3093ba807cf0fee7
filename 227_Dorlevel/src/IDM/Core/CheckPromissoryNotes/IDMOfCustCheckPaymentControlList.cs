/*
 * Defines a report on RDMOfTSCommon<IFDOfDetailCheckList> by giving a LOCNO caption resource and
 * its catalog class name, and by presetting an IFDOfDetailCheckList input to pending state,
 * due-date order, a full-year due-date range and company name, page number and time stamp
 * printing.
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
    public class IDMOfCustCheckPaymentControlList : RDMOfTSCommon<IFDOfDetailCheckList>
    {
        #region Protected Methods

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // LOCNO entry 179 is the caption, built on each call.
            return new LanguageResource(Dorlevel.Core.RESOURCE_CHECK.LOCNO, 179);
        }

        #endregion

        #region Public Properties

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTCHECK_PAYMENT_CONTROL_LIST; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Writes into the supplied object in place; a null inputData or a null Printer throws
        /// NullReferenceException.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfDetailCheckList inputData)
        {
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.DueDate;
            // For today in year Y, the bounds are January 1 and December 31 of Y, each with a zero
            // time of day.
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

        }

        #endregion Protected Methods
    }
}
