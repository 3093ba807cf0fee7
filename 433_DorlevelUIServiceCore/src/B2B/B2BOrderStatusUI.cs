/*
 * Describes the B2B order status grid screen to the UI framework. It names the business object
 * type the screen binds to and supplies a caption built from language resource 1. It also lists
 * the order fields the grid shows as columns, each looked up by name in the NECOPOPS collection
 * inherited from GridNECOUI.
 */
using System.Collections.Generic;
using Dorlevel.POPS.Core.B2B;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.DAL.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.DAL.Core;

namespace Dorlevel.UIService.Core.B2B
{
    using DM = Dorlevel.Catalog.Catalogs.DM;

    public class B2BOrderStatusUI : GridNECOUI<B2BOrderStatusPOPS>
    {
        #region Protected Properties

        public override string BusinessObjectTypeName
        {
            get { return DM.Core.B2B.B2B_ORDER_STATUS; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get
            {
                return new Dorlevel.Core.LanguageResource(1);
            }
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The getter is an iterator, so each name is looked up in NECOPOPS only when the
                // sequence is enumerated, and the columns come out in exactly this order.
                yield return NECOPOPS["OrderId"];
                yield return NECOPOPS["CustomerId"];
                yield return NECOPOPS["CustomerName"];
                yield return NECOPOPS["OrderDate"];
                yield return NECOPOPS["ConfirmDate"];                
                yield return NECOPOPS["PreferredDeliveryDate"];
                yield return NECOPOPS["SalesRepresantative"];
                yield return NECOPOPS["FinalTotal"];
                yield return NECOPOPS["VAT"];
                yield return NECOPOPS["Total"];
                yield return NECOPOPS["OrderType"];
            }
        }

        #endregion
    }
}
