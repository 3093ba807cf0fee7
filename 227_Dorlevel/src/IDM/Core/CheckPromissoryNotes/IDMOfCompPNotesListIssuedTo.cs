/*
 * Describes one report for the base RDMOfTSCommon<IFDOfPNotesListGeneral>: a caption taken from a
 * language resource, the catalog name that identifies the report, and the starting values for an
 * IFDOfPNotesListGeneral input object.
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
    public class IDMOfCompPNotesListIssuedTo : RDMOfTSCommon<IFDOfPNotesListGeneral>
    {
        #region Protected Methods

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // Entry 169 of the COMPPNLOCNO group selects the caption, and changing either value
            // changes the caption that is returned.
            return new LanguageResource(Dorlevel.Core.RESOURCE_CHECK.COMPPNLOCNO, 169);
        }

        #endregion

        #region Public Properties

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.COMPPNOTES_LIST_ISSUEDTO; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Sets the fields on the passed object in place, so the caller sees the new values;
        /// inputData and its Printer must not be null.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfPNotesListGeneral inputData)
        {
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.DueDate;
            // Both bounds come from the year of DateTime.Today, so the defaults cover January 1
            // through December 31 of the current year, with no time of day.
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

        }

        #endregion Protected Methods
    }
}
