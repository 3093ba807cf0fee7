/*
 * Invoice container contract covering: saving, saving as a template with a description, program id
 * and ROP guid, Fx names looked up by a type byte, FATUPRMBASEDAL parameters, and a Netlite flag.
 */
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.WEB.WebForms.Core.Invoice.Common
{
    public interface IInvoiceContainer
    {
        void Save();
        string GetFxName(byte fxType);
        string BusinessKey { get; }
        InvoiceUseType DocumentType { get; }
        FATUPRMBASEDAL GetParameters();
        void SaveAsTemplate(string Description, int progID, string ropGuid);
        void SetInterfaces();
        bool IsNetlite { get; }
    }
}
