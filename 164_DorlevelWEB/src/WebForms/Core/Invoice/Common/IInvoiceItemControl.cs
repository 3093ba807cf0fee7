/*
 * Invoice item control contract: items pass in and out as a DataTable, and a PostItems string list
 * is also exposed.
 */
using System.Collections.Generic;
using System.Web;

using System.Data;

namespace Dorlevel.WEB.WebForms.Core.Invoice.Common
{
    public interface IInvoiceItemControl
    {
        DataTable GetItems();
        void SetItems(DataTable dt);
        List<string> PostItems { get; }
    }
}
