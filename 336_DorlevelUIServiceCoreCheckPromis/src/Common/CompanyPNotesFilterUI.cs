/*
 * An abstract filter screen for company promissory notes, built like the company check filter but
 * drawing its fields from a new BSenGridUI. Common filtering and common ordering are enabled, and
 * DoGetFilterPOPS yields twelve fields by key. Compared with the check version, it leaves out
 * ReceivedFrom, BankAccountNo and SerialNo, and it lists IssuedToCode before ArrangedAt.
 */
using System.Collections.Generic;
using Dorlevel.UIService;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Common
{
    public abstract class CompanyPNotesFilterUI<gtCompanyPNotesFilterPOPS, gtCompanyPNotesFilterInputData> : TSFilterUI<gtCompanyPNotesFilterPOPS, gtCompanyPNotesFilterInputData>
        where gtCompanyPNotesFilterPOPS : TSFilterPOPS<gtCompanyPNotesFilterInputData>
        where gtCompanyPNotesFilterInputData : Dorlevel.DAL.Core.Common.TSInputFilterData
    {
        /// <summary>
        /// Both flags return true here; LegalCompanyPNotesListUI turns them off.
        /// </summary>
        protected override bool DoGetAllowCommonFilter()
        {
            return true;
        }

        protected override bool DoGetAllowCommonOrder()
        {
            return true;
        }

        /// <summary>
        /// DoGetFilterPOPS calls this afresh on each enumeration, so the returned grid is never
        /// reused.
        /// </summary>
        protected override BaseNECOUI DoGetFilterUIObject()
        {
            return new BSenGridUI();
        }

        protected override IEnumerable<NECOPOP> DoGetFilterPOPS()
        {
            NECOPOPS l_POP = this.DoGetFilterUIObject().BaseTypeNECOPops;

            yield return l_POP["CheckPromissoryNoteNumber"];
            yield return l_POP["IssuedSlipNo"];
            yield return l_POP["ReportCode"];
            yield return l_POP["DueDate"];
            yield return l_POP["PaymentDate"];
            yield return l_POP["IssuedDate"];
            yield return l_POP["IssuedToCode"];
            yield return l_POP["ArrangedAt"];
            yield return l_POP["InternalStatus"];
            yield return l_POP["Amount"];
            yield return l_POP["FXType"];
            yield return l_POP["FXAmount"];
        }
    }
}
