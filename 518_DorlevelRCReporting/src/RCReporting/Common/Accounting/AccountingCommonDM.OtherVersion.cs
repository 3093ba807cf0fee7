/*
 * Looks up three ILGDefines through ILGDefinesService whenever an instance is created, including
 * as a base of a subclass, and exposes them to subclasses. Dispose passes each one that is not
 * null to ILGDefinesService.Free.
 */
using System;
using System.Data.Common;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Accounting.Reports;

namespace RCReporting.Common.Accounting {
    class AccountingCommonDM : IDisposable {
        /// <summary>
        /// Field initializers run before any constructor body, so these lookups happen on every
        /// construction.
        /// </summary>
        protected ILGDefines taxInvoiceDefineLogid1 = ILGDefinesService.GetInvoiceTaxTypes(true, true);
        protected ILGDefines taxStopageDefineLogid2 = ILGDefinesService.GetLGDefine("EXT_USE_OFFICIALTAX");
        protected ILGDefines is159Logid = ILGDefinesService.GetLGDefine("COUNTRY_CODE");

        public AccountingCommonDM() {
        }

        public void Dispose() {
            if (is159Logid != null) {
                ILGDefinesService.Free(is159Logid);
            }
            if (taxInvoiceDefineLogid1 != null) {
                ILGDefinesService.Free(taxInvoiceDefineLogid1);
            }
            if (taxStopageDefineLogid2 != null) {
                ILGDefinesService.Free(taxStopageDefineLogid2);
            }
        }
    }
}
