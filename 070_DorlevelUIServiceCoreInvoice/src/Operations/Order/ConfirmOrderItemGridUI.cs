/*
 * Defines a six-column grid of order item rows over SipatraPOPS, tied to the UISipatra_DM catalog
 * name.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using System.Collections.Generic;

namespace Dorlevel.UIService.Core.Invoice.Operations.Order
{
    /// <summary>
    /// Order Item Grid Ui Class
    /// </summary>
    public class ConfirmOrderItemGridUI : GridNECOUI<Dorlevel.POPS.Core.Invoice.SipatraPOPS>
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Columns are yielded from the property set by key in this sequence, and each key
                // has to exist in SipatraPOPS.
                yield return this.NECOPOPS["OperationDate"];
                yield return this.NECOPOPS["DocumentNo"];
                yield return this.NECOPOPS["Code"];
                yield return this.NECOPOPS["ItemName"];
                yield return this.NECOPOPS["Quantity"];
                yield return this.NECOPOPS["ConfCode"];
            }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Invoice.UISipatra_DM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(1); }
        }
    }
}
