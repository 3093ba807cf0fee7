/*
 * Holds two views of the same SipatraPOPS order line entity. SipatraGridUI lists lines in a
 * seven-column grid under UISipatra_DM. OrderItemsUI, a plain NECOUI, uses ORDER_EDM, the same key
 * as OrderUI. All three share caption resource -1010.
 */
using System.Collections.Generic;

using Dorlevel.UIService.Core.Invoice;
using POPS = Dorlevel.POPS.Core.Invoice;
using Catalog = Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.Invoice
{
    public class SipatraGridUI :GridNECOUI<POPS.Core.Invoice.SipatraPOPS>
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Columns appear in this order, from item Code to CALCULATEDAMOUNT.
                yield return NECOPOPS["Code"];
                yield return NECOPOPS["ItemName"];
                yield return NECOPOPS["Quantity"];
                yield return NECOPOPS["LineDisc"];
                yield return NECOPOPS["PaymentDay"];
                yield return NECOPOPS["Total"];
                yield return NECOPOPS["CALCULATEDAMOUNT"];
            }
        }
        
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.Invoice.UISipatra_DM; }
        }

        /// <summary>
        /// Sipatra Baslik...
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(-1010); }
        }
  
    }
    
    public class OrderItemsUI : NECOUI<POPS.Core.Invoice.SipatraPOPS>
    {
        public override string BusinessObjectTypeName
        {
            // Routes to ORDER_EDM rather than UISipatra_DM, so item operations go to the order
            // business object.
            get { return Catalog.Catalogs.DM.Core.Invoice.ORDER_EDM; }
        }

        /// <summary>
        /// Sipatra Baslik...
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(-1010); }
        }
    }
}
