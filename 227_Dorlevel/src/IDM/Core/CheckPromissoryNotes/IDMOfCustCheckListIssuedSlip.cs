/*
 * Provides a report for RDMOfTSCommon<IFDOfCheckListGeneral>, consisting of a caption resource
 * from the LOCNO group, a catalog class name, and default input values of pending state, due-date
 * order, current-year bounds and three printer flags.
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
    public class IDMOfCustCheckListIssuedSlip : RDMOfTSCommon<IFDOfCheckListGeneral>
    {
        #region Protected Methods

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // LOCNO entry 175 identifies the caption; a new LanguageResource is created per call.
            return new LanguageResource(Dorlevel.Core.RESOURCE_CHECK.LOCNO, 175);
        }

        #endregion

        #region Public Properties

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTCHECK_LIST_ISSUEDSLIP; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Replaces the listed fields of the supplied input in place, and any Printer setting not
        /// named here keeps its earlier value.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfCheckListGeneral inputData)
        {
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.DueDate;
            // If today falls in year Y, the lower bound is January 1 of Y and the upper bound is
            // December 31 of Y, both at time zero.
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

        }

        #endregion Protected Methods

    }
}
