/*
 * Defines a report on RDMOfTSCommon<IFDOfDetailPNotesList>: it returns a CUSTPNLOCNO caption
 * resource and a catalog class name, and it presets an IFDOfDetailPNotesList input to pending
 * state, due-date order, the current year's due-date range, and company name, page number and time
 * stamp printing.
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
    public class IDMOfCustPNotesPaymentControlList : RDMOfTSCommon<IFDOfDetailPNotesList>
    {
        #region Protected Methods

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // Entry 179 of the CUSTPNLOCNO group is the caption, created fresh on each call.
            return new LanguageResource(Dorlevel.Core.RESOURCE_CHECK.CUSTPNLOCNO, 179);
        }

        #endregion

        #region Public Properties

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTPNOTES_PAYMENT_CONTROL_LIST; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Mutates the supplied input directly; both inputData and its Printer must be non-null.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfDetailPNotesList inputData)
        {
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.DueDate;
            // The lower bound is January 1 of the current year at midnight, paired with December
            // 31 of that year on the next line.
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

        }

        #endregion Protected Methods
    }
}
