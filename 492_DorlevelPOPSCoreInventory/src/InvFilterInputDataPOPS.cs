using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.POPS.Core.Inventory
{
    /// <summary>
    /// POPs of the inventory filter and report screens, over the common inventory filter input
    /// data (InventoryFilterWPage, InventoryReportWPage).
    /// </summary>
    public class InvFilterInputDataPOPS<gtInventoryFilterInputData> : Dorlevel.POPS.Core.Common.TSFilterPOPS<gtInventoryFilterInputData>
        where gtInventoryFilterInputData : CommonInventoryInputFilterData
    {
    }
}
