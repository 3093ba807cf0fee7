/*
 * An empty base for inventory filter screens that only passes its two type parameters to
 * TSFilterUI under the same constraints. It leaves the common filter and order options as
 * TSFilterUI sets them.
 */
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.UIService.Core.Inventory
{
    public abstract class InventoryFilterUI<gtInventoryFilterPOPS, gtInventoryFilterInputData> : Dorlevel.UIService.Core.Common.TSFilterUI<gtInventoryFilterPOPS, gtInventoryFilterInputData>
        where gtInventoryFilterPOPS : Dorlevel.POPS.Core.Common.TSFilterPOPS<gtInventoryFilterInputData>
        where gtInventoryFilterInputData : Dorlevel.DAL.Core.Common.TSInputFilterData
    {
    }
}
