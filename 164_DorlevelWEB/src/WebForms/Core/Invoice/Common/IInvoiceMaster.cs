/*
 * Combines the save and load contracts and adds Refresh and a Load overload that takes a guid
 * string.
 */
namespace Dorlevel.WEB.WebForms.Core.Invoice.Common
{
    public interface IInvoiceMaster : IInvoiceSave, IInvoiceLoad
    {
        void Refresh();
        void Load(string guid);
    }
}
