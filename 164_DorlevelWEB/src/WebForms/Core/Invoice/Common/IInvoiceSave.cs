/*
 * Single parameterless Save method, which IInvoiceMaster inherits together with IInvoiceLoad.
 */
namespace Dorlevel.WEB.WebForms.Core.Invoice.Common
{
    public interface IInvoiceSave
    {
        void Save();
    }
}
