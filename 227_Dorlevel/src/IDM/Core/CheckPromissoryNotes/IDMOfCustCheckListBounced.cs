/*
 * Defines a report over RDMOfTSCommon<IFDOfCheckListGeneral> whose defaults differ from a pending
 * list: the input starts in Bounced state and is ordered by ClientCode, with a full-year due-date
 * range and company name, page number and time stamp printing turned on.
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
    public class IDMOfCustCheckListBounced : RDMOfTSCommon<IFDOfCheckListGeneral>
    {
        #region Protected Methods

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // The caption is taken from the LOCNO group, entry 177.
            return new LanguageResource(Dorlevel.Core.RESOURCE_CHECK.LOCNO, 177);
        }

        #endregion

        #region Public Properties

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTCHECK_LIST_BOUNCED; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Assigns the defaults directly on inputData; if it or its Printer is null, a
        /// NullReferenceException is thrown.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfCheckListGeneral inputData)
        {
            // This report starts from Bounced rather than Pending and sorts by ClientCode rather
            // than by due date.
            inputData.State = CheckState.Bounced;
            inputData.Order = OrderType.ClientCode;
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

        }

        #endregion Protected Methods

    }
}
