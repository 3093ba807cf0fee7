using System;
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.IDM.Core.CheckPromissoryNotes
{
    /// <summary>
    /// 
    /// </summary>
    public class IDMOfCustPNotesListProtested : RDMOfTSCommon<IFDOfPNotesListGeneral>
    {
        #region RDMOfTSCommon<IFDOfPNotesListGeneral> Members

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected override Dorlevel.Core.LanguageResource DoGetReportCaptionLangRes()
        {
            // The caption comes from language resource 7/177. Each sibling list uses its own id in
            // group 7, so copying this class means changing the id too.
            return new Dorlevel.Core.LanguageResource(7, 177);
        }

        /// <summary>
        /// 
        /// </summary>
        public override string ReportClassName
        {
            get
            {
                // This catalog name is what connects these defaults to the protested customer note
                // list.
                return Dorlevel.Catalog.Catalogs.Report.Core.CheckPromissoryNotes.CUSTPNOTES_LIST_PROTESTED;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="inputData"></param>
        protected override void DoSetDefaultValues(IFDOfPNotesListGeneral inputData)
        {
            // Unlike the other customer note lists, this one defaults to CheckState.Bounced sorted by
            // due date, not Pending sorted by client code then due date.
            inputData.State = CheckState.Bounced;
            inputData.Order = OrderType.DueDate;
            // By default the due dates cover 1 January to 31 December of the year DateTime.Today
            // falls in, so the range moves when the year changes.
            inputData.DueDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DueDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);

            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
        }

        #endregion
    }
}
