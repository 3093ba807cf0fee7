/*
 * Configures a report over RDMOfTSCommon<IFDOfCheckListGeneral>. It returns a caption resource
 * from the LOCNO group and a catalog class name, and it fills an IFDOfCheckListGeneral input with
 * pending state, due-date order, a full-year due-date range and three print options.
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
    public class IDMOfCustCheckListActualDebtor : RDMOfTSCommon<IFDOfCheckListGeneral>
    {
        #region Protected Methods

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // Resource group LOCNO with entry 167; a fresh object is returned each time.
            return new LanguageResource(Dorlevel.Core.RESOURCE_CHECK.LOCNO, 167);
        }

        #endregion

        #region Public Properties

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTCHECK_LIST_ACTUALDEBTOR; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Overwrites these fields whatever they held before; a null argument throws at the first
        /// assignment.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfCheckListGeneral inputData)
        {
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.DueDate;
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            // The upper bound is December 31 of the current year at midnight, matching the January
            // 1 lower bound set just above.
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

        }

        #endregion Protected Methods

    }
}
