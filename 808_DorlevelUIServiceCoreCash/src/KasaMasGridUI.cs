/*
 * Lists the master grid columns in a fixed order. The SelectCash, ShowCashTransactions and
 * ShowCashFinalState columns come first, then the code, name and last closing data, then the print
 * columns.
 */
using System.Collections.Generic;

using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Cash.Reports;
using Dorlevel.POPS.Core.Cash;

using Dorlevel.UIService.Core.Cash;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.Cash
{
    public class KasaMasGridUI : KasaMasGridBaseUI<KasaMasGridPOPS>
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return this.NECOPOPS["SelectCash"];
                yield return this.NECOPOPS["ShowCashTransactions"];
                yield return this.NECOPOPS["ShowCashFinalState"];
                yield return this.NECOPOPS["CashMasterCode"];
                yield return this.NECOPOPS["CashMasterName"];
                yield return this.NECOPOPS["CashLastClosedDate"];
                yield return this.NECOPOPS["CashLastClosedAmount"];
                // CashLastClosedFXAmount is yielded only when the render factory accepts it and
                // Core.FXSystem is true. The parameter is read only after the first check passes,
                // and a null or non-bool value makes the cast throw during enumeration.
                if (POPRenderFactory.ApplyRenderList(this, this.NECOPOPS["CashLastClosedFXAmount"]))
                    if ((bool)this.Parameters["Core.FXSystem"])
                        yield return this.NECOPOPS["CashLastClosedFXAmount"];

                yield return this.NECOPOPS["PrintTypeAsString"];
                yield return this.NECOPOPS["PrintAsString"];
            }
        }
    }
}
