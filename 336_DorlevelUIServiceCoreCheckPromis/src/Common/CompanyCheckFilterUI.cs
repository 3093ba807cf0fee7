/*
 * An abstract filter screen for company checks that turns on common filtering and common ordering
 * and offers fifteen filter fields. DoGetFilterPOPS asks DoGetFilterUIObject for a grid object,
 * which here is a new BCekGridUI on each call, and yields that grid's columns by key in a fixed
 * order. A subclass that overrides DoGetFilterUIObject therefore changes where every field comes
 * from.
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
    public abstract class CompanyCheckFilterUI<gtCompanyCheckFilterPOPS, gtCompanyCheckFilterInputData> : TSFilterUI<gtCompanyCheckFilterPOPS, gtCompanyCheckFilterInputData>
        where gtCompanyCheckFilterPOPS : TSFilterPOPS<gtCompanyCheckFilterInputData>
        where gtCompanyCheckFilterInputData : Dorlevel.DAL.Core.Common.TSInputFilterData
    {
        /// <summary>
        /// This returns true here; LegalCompanyCheckListUI overrides both flags back to false.
        /// </summary>
        protected override bool DoGetAllowCommonFilter()
        {
            return true;
        }

        protected override bool DoGetAllowCommonOrder()
        {
            return true;
        }

        protected override BaseNECOUI DoGetFilterUIObject()
        {
            return new BCekGridUI();
        }

        protected override IEnumerable<NECOPOP> DoGetFilterPOPS()
        {
            // This runs on the first MoveNext, so every enumeration builds its own grid object.
            NECOPOPS l_POP = this.DoGetFilterUIObject().BaseTypeNECOPops;

            yield return l_POP["CheckPromissoryNoteNumber"];
            yield return l_POP["IssuedSlipNo"];
            yield return l_POP["ReportCode"];
            yield return l_POP["DueDate"];
            yield return l_POP["PaymentDate"];
            yield return l_POP["IssuedDate"];
            yield return l_POP["ReceivedFrom"];
            yield return l_POP["ArrangedAt"];
            yield return l_POP["IssuedToCode"];
            yield return l_POP["BankAccountNo"];
            yield return l_POP["SerialNo"];
            yield return l_POP["InternalStatus"];
            yield return l_POP["Amount"];
            yield return l_POP["FXType"];
            yield return l_POP["FXAmount"];
        }
    }
}
