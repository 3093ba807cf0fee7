/*
 * Sets up a grid screen for export sale waybill records by plugging ExportSaleWayBillsPOPS and
 * ExportSaleWayBillsDAL into the NLDVFatGridUI base, and supplies its caption, its catalog type
 * name and its column list.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Common;
using System.Collections.Generic;
using static Dorlevel.Catalog.Catalogs.DM.Core.Invoice;

namespace Dorlevel.UIService.Core.Invoice
{
    public class ExportSaleWayBillsGridUI : NLDVFatGridUI<ExportSaleWayBillsPOPS, ExportSaleWayBillsDAL>
    {
        /// <summary>
        /// Each read builds a new LanguageResource from the pair (1, 1748).
        /// </summary>
        public override LanguageResource Caption => new LanguageResource(1, 1748);
        public override string BusinessObjectTypeName => Catalogs.DM.Core.Invoice.EXPORT_SaleWayBillsGridDM;

        /// <summary>
        /// Yields eleven NECOPOPS entries looked up by key, lazily and in the order written; each
        /// new enumeration repeats every lookup.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["SelectRecord"];
                yield return NECOPOPS["DOPRINT"];
                yield return NECOPOPS["ExportRefNo"];
                yield return NECOPOPS["DocumentNumber"];
                yield return NECOPOPS["Date"];
                yield return NECOPOPS["DeliveryDate"];
                yield return NECOPOPS["PaymentDate"];
                yield return NECOPOPS["CurrentAccountCode"];
                yield return NECOPOPS["CurrentAccountDescription"];
                yield return NECOPOPS["GeneralTotal"];
                yield return NECOPOPS["FxTotal"];
            }
        }
    }
}
