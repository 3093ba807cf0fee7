/*
 * Report input manager for the customer promissory-note issued-slip list. It supplies the report
 * class name and caption resource, and presets the IFDOfPNotesListGeneral filters and printer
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
    public class IDMOfCustPNotesListIssuedSlip : RDMOfTSCommon<IFDOfPNotesListGeneral>
    {
        #region RDMOfTSCommon<IFDOfPNotesListGeneral> Members

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected override Dorlevel.Core.LanguageResource DoGetReportCaptionLangRes()
        {
            // The caption comes from the language resource identified by these two numbers.
            return new Dorlevel.Core.LanguageResource(7, 175);
        }

        /// <summary>
        /// 
        /// </summary>
        public override string ReportClassName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTPNOTES_LIST_ISSUEDSLIP;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="inputData"></param>
        protected override void DoSetDefaultValues(IFDOfPNotesListGeneral inputData)
        {
            // Defaults: entered (Pending) notes, sorted by client code and then by due date.
            inputData.State = CheckState.Pending;
            inputData.Order = OrderType.ClientCode;
            // Both bounds are built from DateTime.Today when defaults are applied, so the range
            // always spans the whole current year, from its first to its last day.
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);

            // All three print options (company name, page number and time stamp) start enabled.
            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
        }

        #endregion
    }
}
