using System.Collections;
using System.Data;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.WEB.WebForms.Core.Invoice.Common
{
    /// <summary>
    /// Implemented by the totals part of an invoice: the invoice master fills it from the customer
    /// and the loaded rows, empties it and reads its extra columns back when saving.
    /// </summary>
    public interface IInvoiceTotal
    {
        void SetCustCodeBoundValues(TblCaSabitDAL dal);
        void LoadUIData(DataTable dt);
        void GetAdditionalColumnsAndValues(Hashtable ht);
        void DoEmpty();
        void DoSetCash();
        void DoClearCash();
    }
}
