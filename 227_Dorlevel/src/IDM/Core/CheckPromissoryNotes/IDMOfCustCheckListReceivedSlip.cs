/*
 * Supplies one report's definition to RDMOfTSCommon<IFDOfCheckListGeneral>: a caption resource
 * from LOCNO, the catalog class name, and default values for an IFDOfCheckListGeneral input, with
 * no fields or state of its own.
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
    public class IDMOfCustCheckListReceivedSlip : RDMOfTSCommon<IFDOfCheckListGeneral>
    {
        #region Protected Methods

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // The caption is LOCNO entry 173, returned as a new LanguageResource on every call.
            return new LanguageResource(Dorlevel.Core.RESOURCE_CHECK.LOCNO, 173);
        }

        #endregion

        #region Public Properties

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTCHECK_LIST_RECEIVEDSLIP; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Overwrites state, order, the due-date bounds and three printer flags on the given
        /// object, which must not be null.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfCheckListGeneral inputData)
        {
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.DueDate;
            // Starts the window on January 1 of the current year at midnight; the next line ends
            // it on December 31 of that year.
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

        }

        #endregion Protected Methods

    }
}
