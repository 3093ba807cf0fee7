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
        /// <summary>
        /// Here the warehouse code is an int. The transaction list and monthly summary filters
        /// store it as a string under the same key name.
        /// </summary>
        public int WarehouseCode
        {
            get { return GetValue<int>("WarehouseCode"); }
            set { SetValue<int>("WarehouseCode", value); }
        }

        /// <summary>
        /// The two date bounds are stored independently, and nothing here checks DateLowerBound
        /// against DateUpperBound.
        /// </summary>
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

        /// <summary>
        /// PurchaseAccount takes the same SalesAccountType enum as SalesAccount, so both accept the
        /// same set of values.
        /// </summary>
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

        public bool FXCost
        {
            get { return GetValue<bool>("FXCost"); }
            set { SetValue<bool>("FXCost", value); }
        }

        public MeasurementUnit MeasurementUnit
        {
            get { return GetValue<MeasurementUnit>("MeasurementUnit"); }
            set { SetValue<MeasurementUnit>("MeasurementUnit", value); }
        }

        /// <summary>
        /// The balance bounds are doubles stored as given, with no ordering check between the lower
        /// and the upper bound.
        /// </summary>
        public double BalanceLowerBound
        {
            get { return GetValue<double>("BalanceLowerBound"); }
            set { SetValue<double>("BalanceLowerBound", value); }
        }

        public double BalanceUpperBound
        {
            get { return GetValue<double>("BalanceUpperBound"); }
            set { SetValue<double>("BalanceUpperBound", value); }
        }

        public bool CalculateFromCostAccounting
        {
            get { return GetValue<bool>("CalculateFromCostAccounting"); }
            set { SetValue<bool>("CalculateFromCostAccounting", value); }
        }

        public bool DeductCostIssuesWithoutQtyFromReceipts
        {
            get { return GetValue<bool>("DeductCostIssuesWithoutQtyFromReceipts"); }
            set { SetValue<bool>("DeductCostIssuesWithoutQtyFromReceipts", value); }
        }

        public bool IncludeBranches
        {
            get { return GetValue<bool>("IncludeBranches"); }
            set { SetValue<bool>("IncludeBranches", value); }
        }

        public bool CreateCostOffSet
        {
            get { return GetValue<bool>("CreateCostOffSet"); }
            set { SetValue<bool>("CreateCostOffSet", value); }
        }
    }
}
