/*
 * Defines one report on top of RDMOfTSCommon<IFDOfPNotesListGeneral> by supplying its caption
 * resource, its catalog class name and the default values for an IFDOfPNotesListGeneral input,
 * with no state kept in the class itself.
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
    public class IDMOfCompPNotesListIssuedSlip : RDMOfTSCommon<IFDOfPNotesListGeneral>
    {
        #region Protected Methods

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // The caption is the COMPPNLOCNO resource group paired with entry 175, and a new
            // LanguageResource is built on every call.
            return new LanguageResource(Dorlevel.Core.RESOURCE_CHECK.COMPPNLOCNO, 175);
        }

        #endregion

        #region Public Properties

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.COMPPNOTES_LIST_ISSUEDSLIP; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Writes the defaults straight into the given inputData and returns nothing; a null
        /// inputData or a null Printer throws NullReferenceException.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfPNotesListGeneral inputData)
        {
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.DueDate;
            // The due-date window spans the whole current year: if today is in year Y, the bounds
            // are January 1 and December 31 of Y, both at midnight.
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

        }

        #endregion Protected Methods
    }
}
