/*
 * Report input manager for the customer promissory-note received-slip list. It names the report
 * class and caption resource, and sets default filters and printer options on
 * IFDOfPNotesListGeneral.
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
    public class IDMOfCustPNotesListReceivedSlip : RDMOfTSCommon<IFDOfPNotesListGeneral>
    {
        #region RDMOfTSCommon<IFDOfPNotesListGeneral> Members

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected override Dorlevel.Core.LanguageResource DoGetReportCaptionLangRes()
        {
            // The caption is resolved from the language resource with these two numbers.
            return new Dorlevel.Core.LanguageResource(7, 173);
        }

        /// <summary>
        /// 
        /// </summary>
        public override string ReportClassName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTPNOTES_LIST_RECEIVEDSLIP;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="inputData"></param>
        protected override void DoSetDefaultValues(IFDOfPNotesListGeneral inputData)
        {
            // Defaults are the Pending state and ClientCode order.
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.ClientCode;
            // Both dates derive from DateTime.Today at the moment defaults are applied, so the
            // range spans the current year from its first day to its last.
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);

            // Company name, page numbers and a time stamp are printed by default.
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
        }

        #endregion

    }
}
