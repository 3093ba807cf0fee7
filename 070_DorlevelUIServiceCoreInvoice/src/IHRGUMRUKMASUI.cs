/*
 * Binds IHRGUMRUKMASPOP to the TSNECOUI base, and also exposes a customs list fetched through the
 * business layer.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Common;
using System.Collections.Generic;
using System.Data;

namespace Dorlevel.UIService.Core.Invoice
{
    public class IHRGUMRUKMASUI : TSNECOUI<IHRGUMRUKMASPOP>
    {
        public override string BusinessObjectTypeName => Catalogs.DM.Core.Invoice.EXPORT_IHRGUMRUKMASDM;
        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(4, 0);
            }
        }

        /// <summary>
        /// Hands the list to the base unchanged and adds no keys of its own.
        /// </summary>
        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);
        }

        /// <summary>
        /// Invokes the operation named GetCustomsList for this catalog type; the as cast returns
        /// null when the result is not a DataTable.
        /// </summary>
        public DataTable GetCustomsList()
        {
            return InvokeBll(BusinessObjectTypeName, "GetCustomsList") as DataTable;
        }
    }
}
