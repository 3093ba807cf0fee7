/*
 * Gives RDMOfTSCommon<IFDOfPNotesListGeneral> one report's caption resource, catalog class name
 * and input defaults, and keeps no state in the class, so each call returns or writes the same
 * fixed values apart from the date-based bounds.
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
    public class IDMOfCustPNotesListIssuedTo : RDMOfTSCommon<IFDOfPNotesListGeneral>
    {
        #region Protected Methods

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // The caption comes from CUSTPNLOCNO entry 169, with a new LanguageResource on every
            // call.
            return new LanguageResource(Dorlevel.Core.RESOURCE_CHECK.CUSTPNLOCNO, 169);
        }

        #endregion

        #region Public Properties

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTPNOTES_LIST_ISSUEDTO; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Sets the fields on the caller's inputData in place, and any Printer option not named
        /// here stays unchanged.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfPNotesListGeneral inputData)
        {
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.DueDate;
            // In year Y, the window is January 1 through December 31 of Y, with no time of day on
            // either bound.
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

        }

        #endregion Protected Methods
    }
}
