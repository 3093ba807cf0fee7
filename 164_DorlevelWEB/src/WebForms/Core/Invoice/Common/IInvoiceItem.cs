using System.Data;

namespace Dorlevel.WEB.WebForms.Core.Invoice.Common
{
    /// <summary>
    /// Implemented by the items part of an invoice: the invoice master loads its lines by document
    /// key or by the working document's guid, and the part takes a line table to show.
    /// </summary>
    public interface IInvoiceItem
    {
        void SetItems(DataTable dt);
        void LoadByPK(string type, string docNo, string custCode);
        void LoadByGuid(string guid);
    }
}
