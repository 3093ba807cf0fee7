/*
 * Yields, one at a time, the ordered columns of a grid over KasaMasGridPOPS, with an optional FX
 * amount column.
 */
using Dorlevel.POPS.Core.Cash;
using Dorlevel.Core.UI;
using System;
using System.Collections.Generic;

using Dorlevel.Catalog;
namespace Dorlevel.UIService.Core.Cash
{
    public class KasaMasForFinalStateGridUI : KasaMasGridBaseUI<KasaMasGridPOPS>
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["ShowCashFinalState"];
                yield return NECOPOPS["CashMasterCode"];
                yield return NECOPOPS["CashMasterName"];
                yield return NECOPOPS["CashLastClosedDate"];
                yield return NECOPOPS["CashLastClosedAmount"];
                // The FX column appears only when the render list accepts it and Core.FXSystem is
                // true. The parameter is read only after ApplyRenderList returns true. With FX off
                // the grid has seven columns, otherwise eight.
                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["CashLastClosedFXAmount"]))
                    if ((Boolean)Parameters["Core.FXSystem"])
                        yield return NECOPOPS["CashLastClosedFXAmount"];
                yield return NECOPOPS["PrintTypeAsString"];
                yield return NECOPOPS["PrintAsString"];
            }
        }
    }
}
