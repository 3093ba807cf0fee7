using System;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory.Reports.Common;

namespace Dorlevel.DAL.Core.Inventory.Reports
{
    /// <summary>
    /// Filter input of the inventory profitability report (sales, cost of goods sold and profit per item).
    /// </summary>
    [Serializable]
    public class IFDOfInventoryProfitabilityReport : CommonInventoryWithProjOptID
    {
        /// <summary>
        /// As in the free cost warehouse filter, the warehouse code is an int here, not the string
        /// the transaction list uses. The date bounds below are stored without an ordering check.
        /// </summary>
        public int WarehouseCode
        {
            get { return GetValue<int>("WarehouseCode"); }
            set { SetValue<int>("WarehouseCode", value); }
        }

        public DateTime DateLowerBound
        {
            get { return GetValue<DateTime>("DateLowerBound"); }
            set { SetValue<DateTime>("DateLowerBound", value); }
        }

        public DateTime DateUpperBound
        {
            get { return GetValue<DateTime>("DateUpperBound"); }
            set { SetValue<DateTime>("DateUpperBound", value); }
        }

        public CostingType CostingType
        {
            get { return GetValue<CostingType>("CostingType"); }
            set { SetValue<CostingType>("CostingType", value); }
        }
    }
}
