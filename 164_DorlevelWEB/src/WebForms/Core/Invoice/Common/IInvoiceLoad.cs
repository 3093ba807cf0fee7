/*
 * Single parameterless Load method; IInvoiceMaster combines it with IInvoiceSave.
 */
namespace Dorlevel.WEB.WebForms.Core.Invoice.Common
{
    public interface IInvoiceLoad
    {
        void Load();
    }
}
