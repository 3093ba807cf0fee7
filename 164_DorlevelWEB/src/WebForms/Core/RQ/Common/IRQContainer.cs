/*
 * RQ container contract: PrepareRQ, Save and ClearRQ operations, plus events named for before
 * save, after save and preparation. It also covers Fx name lookup by type byte, document, business
 * and customer identifiers, and TEKLIFPRM parameters.
 */
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.Core.RQ;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    public interface IRQContainer
    {
        event OnBeforePersistentSave OnBeforePersistentSave;
        event OnAfterPersistentSave OnAfterPersistentSave;
        event OnPrepareRQ OnPrepareRQ;

        void PrepareRQ();
        void Save();

        void ClearRQ();

        string GetFxName(byte fxType);

        string ActiveDocumentId { get; }
        string BusinessKey { get; }
        string CustomerCode { get; set; }
        InvoiceUseType DocumentType { get; }

        TEKLIFPRM GetParameters();
    }
}
