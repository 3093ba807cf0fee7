using System;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory.Reports.Common;

namespace Dorlevel.DAL.Core.Inventory.Reports
{
    /// <summary>
    /// Filter input of the inventory transaction list.
    /// </summary>
    [Serializable]
    public class IFDOfInventoryTransactionList : CommonInventoryWithProjOptID
    {
        /// <summary>
        /// The warehouse code is a string here. The free cost and profitability filters hold it as
        /// an int under the same key name.
        /// </summary>
        public string WarehouseCode
        {
            get { return GetValue<string>("WarehouseCode"); }
            set { SetValue<string>("WarehouseCode", value); }
        }

        /// <summary>
        /// TraLowerDate and TraUpperDate are kept separately, with no check that the lower date
        /// comes first.
        /// </summary>
        public DateTime TraLowerDate
        {
            get { return GetValue<DateTime>("TraLowerDate"); }
            set { SetValue<DateTime>("TraLowerDate", value); }
        }

        public DateTime TraUpperDate
        {
            get { return GetValue<DateTime>("TraUpperDate"); }
            set { SetValue<DateTime>("TraUpperDate", value); }
        }

        /// <summary>
        /// The include and exclude transaction types come as begin/end pairs, each stored under its
        /// own key. Setting one end never changes the other, and no order is enforced between them.
        /// </summary>
        public InventoryTransactionType IncludeBeginType
        {
            get { return GetValue<InventoryTransactionType>("IncludeBeginType"); }
            set { SetValue<InventoryTransactionType>("IncludeBeginType", value); }
        }

        public InventoryTransactionType IncludeEndType
        {
            get { return GetValue<InventoryTransactionType>("IncludeEndType"); }
            set { SetValue<InventoryTransactionType>("IncludeEndType", value); }
        }

        public InventoryTransactionType ExcludeBeginType
        {
            get { return GetValue<InventoryTransactionType>("ExcludeBeginType"); }
            set { SetValue<InventoryTransactionType>("ExcludeBeginType", value); }
        }

        public InventoryTransactionType ExcludeEndType
        {
            get { return GetValue<InventoryTransactionType>("ExcludeEndType"); }
            set { SetValue<InventoryTransactionType>("ExcludeEndType", value); }
        }

        public MeasurementUnit MeasurementUnit
        {
            get { return GetValue<MeasurementUnit>("MeasurementUnit"); }
            set { SetValue<MeasurementUnit>("MeasurementUnit", value); }
        }

        public bool CalculateWithCostPrice
        {
            get { return GetValue<bool>("CalculateWithCostPrice"); }
            set { SetValue<bool>("CalculateWithCostPrice", value); }
        }

        public bool IncludeBranches
        {
            get { return GetValue<bool>("IncludeBranches"); }
            set { SetValue<bool>("IncludeBranches", value); }
        }

        public bool ListInventoryThatOnlyHaveTransaction
        {
            get { return GetValue<bool>("ListInventoryThatOnlyHaveTransaction"); }
            set { SetValue<bool>("ListInventoryThatOnlyHaveTransaction", value); }
        }

        public bool ValuesAsCompanyFXType
        {
            get { return GetValue<bool>("ValuesAsCompanyFXType"); }
            set { SetValue<bool>("ValuesAsCompanyFXType", value); }
        }
    }
}
