/*
 * Report input manager for the customer promissory-note list by actual debtor. It names the report
 * class and the caption resource, and fills IFDOfPNotesListGeneral with default filters and print
 * options.
 */
using System;
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.IDM.Core.CheckPromissoryNotes
{
    /// <summary>
    /// 
    /// </summary>
    public class IDMOfCustPNotesListActualDebtor : RDMOfTSCommon<IFDOfPNotesListGeneral>
    {
        #region RDMOfTSCommon<IFDOfPNotesListGeneral> Members

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected override Dorlevel.Core.LanguageResource DoGetReportCaptionLangRes()
        {
            // The caption text is a language resource looked up by these two numbers.
            return new Dorlevel.Core.LanguageResource(7, 167);
        }

        /// <summary>
        /// 
        /// </summary>
        public override string ReportClassName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTPNOTES_LIST_ACTUALDEBTOR;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="inputData"></param>
        protected override void DoSetDefaultValues(IFDOfPNotesListGeneral inputData)
        {
            // By default this list opens on entered (Pending) notes, grouped by client code and
            // then sorted by due date.
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.ClientCode;
            // The due-date range is computed from DateTime.Today each time defaults are set,
            // covering the current calendar year from its first day to its last.
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);

            // Company name, page number and time stamp are all switched on for printing.
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
        }

        #endregion
    }
}
