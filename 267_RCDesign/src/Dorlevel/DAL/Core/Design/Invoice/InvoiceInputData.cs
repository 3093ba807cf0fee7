/*
 * Print input for invoices, adding PreparedBy to the inherited print settings.
 */
using System;
using System.Runtime.InteropServices;

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common.Design;

namespace Dorlevel.DAL.Core.Design.Invoice
{
    [Guid("6A3ADBF1-BE54-4e00-B22A-0D93CCC6B3DA")]
    [Serializable]
    public class InvoiceInputData : PrintingInputData
    {
        /// <summary>
        /// Stored under the key "PreparedBy" in the shared value bag.
        /// </summary>
        public string PreparedBy
        {
            get { return GetValue<string>("PreparedBy"); }
            set { SetValue<string>("PreparedBy", value); }
        }
    }
}
