/*
 * Yields the ordered columns of a transactions grid over KasaMasGridPOPS. The list matches the
 * final-state grid but adds one leading column.
 */
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Cash;
using System;
using System.Collections.Generic;
using Dorlevel.Catalog;
namespace Dorlevel.UIService.Core.Cash
{
    public class KasaMasForTransactionsGridUI : KasaMasGridBaseUI<KasaMasGridPOPS>
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // This leading column is the only difference from KasaMasForFinalStateGridUI, so
                // the count is eight, or nine with FX.
                yield return NECOPOPS["ShowCashTransactions"];
                yield return NECOPOPS["ShowCashFinalState"];
                yield return NECOPOPS["CashMasterCode"];
                yield return NECOPOPS["CashMasterName"];
                yield return NECOPOPS["CashLastClosedDate"];
                yield return NECOPOPS["CashLastClosedAmount"];
                // The FX amount column needs both the render list check and a true Core.FXSystem
                // parameter.
                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["CashLastClosedFXAmount"]))
                    if ((Boolean)Parameters["Core.FXSystem"])
                        yield return NECOPOPS["CashLastClosedFXAmount"];
                yield return NECOPOPS["PrintTypeAsString"];
                yield return NECOPOPS["PrintAsString"];
            }
        }
    }
}
