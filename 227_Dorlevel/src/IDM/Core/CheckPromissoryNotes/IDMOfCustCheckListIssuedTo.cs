/*
 * Builds one report definition over RDMOfTSCommon<IFDOfCheckListGeneral>. It supplies a LOCNO
 * caption resource and a catalog class name, and it fills an IFDOfCheckListGeneral input with
 * defaults that the class never stores itself.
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
    public class IDMOfCustCheckListIssuedTo : RDMOfTSCommon<IFDOfCheckListGeneral>
    {
        #region Protected Methods

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            // The LOCNO group with entry 169 gives the caption, and a new LanguageResource is
            // returned on every call.
            return new LanguageResource(Dorlevel.Core.RESOURCE_CHECK.LOCNO, 169);
        }

        #endregion

        #region Public Properties

        public override string ReportClassName
        {
            get { return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTCHECK_LIST_ISSUEDTO; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// The defaults are written into the caller's object; inputData and its Printer must be
        /// non-null, or the first access throws.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfCheckListGeneral inputData)
        {
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.DueDate;
            // The two bounds cover the current calendar year, from January 1 to December 31, each
            // at midnight.
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

        }

        #endregion Protected Methods
    }
}
