/*
 * An abstract filter screen for customer checks that takes its fields from a new MCekGridUI and
 * enables common filtering and ordering. DoGetFilterPOPS looks up twenty-three columns by key and
 * yields them in a fixed order. Beyond the company check filter's fields, it adds the received
 * slip number and date, ActualDeb, ActualEndorser, InternalPlaceCode, the company currency type
 * and amount, and SalesManCode.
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
    public abstract class CustomerCheckFilterUI<gtCustomerCheckFilterPOPS, gtCustomerCheckFilterInputData> : TSFilterUI<gtCustomerCheckFilterPOPS, gtCustomerCheckFilterInputData>
        where gtCustomerCheckFilterPOPS : TSFilterPOPS<gtCustomerCheckFilterInputData>
        where gtCustomerCheckFilterInputData : Dorlevel.DAL.Core.Common.TSInputFilterData
    {
        /// <summary>
        /// This defaults to true; LegalCustomerCheckListUI overrides both flags to false.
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
        /// Each call returns a new grid object. DoGetFilterPOPS reaches this method through virtual
        /// dispatch, so an override here changes the source of every field below.
        /// </summary>
        protected override BaseNECOUI DoGetFilterUIObject()
        {
            return new MCekGridUI();
        }

        protected override IEnumerable<NECOPOP> DoGetFilterPOPS()
        {
            NECOPOPS l_PKA = this.DoGetFilterUIObject().BaseTypeNECOPops;

            yield return l_PKA["CheckPromissoryNoteNumber"];
            yield return l_PKA["ReceivedSlipNo"];
            yield return l_PKA["IssuedSlipNo"];
            yield return l_PKA["ReportCode"];
            yield return l_PKA["ReceivedDate"];
            yield return l_PKA["DueDate"];
            yield return l_PKA["PaymentDate"];
            yield return l_PKA["IssuedDate"];
            yield return l_PKA["ReceivedFrom"];
            yield return l_PKA["ActualDeb"];
            yield return l_PKA["ActualEndorser"];
            yield return l_PKA["IssuedToCode"];
            yield return l_PKA["ArrangedAt"];
            yield return l_PKA["BankAccountNo"];
            yield return l_PKA["SerialNo"];
            yield return l_PKA["InternalPlaceCode"];
            yield return l_PKA["InternalStatus"];
            yield return l_PKA["Amount"];
            yield return l_PKA["FXType"];
            yield return l_PKA["FXAmount"];
            // The company currency pair comes after the FXType and FXAmount pair.
            yield return l_PKA["CompanyFXType"];
            yield return l_PKA["CompanyFXAmount"];
            yield return l_PKA["SalesManCode"];

        }
    }
}
