using System;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory.Reports.Common;

namespace Dorlevel.DAL.Core.Inventory.Reports
{
    /// <summary>
    /// Filter input of the free cost warehouse report (costing of the items of one warehouse over a date range).
    /// </summary>
    [Serializable]
    public class IFDOfFreeCostWarehouseReport : CommonInventoryWithProjOptID
    {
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

        public SalesAccountType SalesAccount
        {
            get { return GetValue<SalesAccountType>("SalesAccount"); }
            set { SetValue<SalesAccountType>("SalesAccount", value); }
        }

        public SalesAccountType PurchaseAccount
        {
            get { return GetValue<SalesAccountType>("PurchaseAccount"); }
            set { SetValue<SalesAccountType>("PurchaseAccount", value); }
        }

        public bool PrintItemsWithTransactions
        {
            get { return GetValue<bool>("PrintItemsWithTransactions"); }
            set { SetValue<bool>("PrintItemsWithTransactions", value); }
        }

        public bool IncludeItemsWithZeroOnhand
        {
            get { return GetValue<bool>("IncludeItemsWithZeroOnhand"); }
            set { SetValue<bool>("IncludeItemsWithZeroOnhand", value); }
        }

        public bool PrintReturns
        {
            get { return GetValue<bool>("PrintReturns"); }
            set { SetValue<bool>("PrintReturns", value); }
        }
    }
}
