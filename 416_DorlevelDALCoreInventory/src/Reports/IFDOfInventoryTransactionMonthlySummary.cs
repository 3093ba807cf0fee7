using System;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory.Reports.Common;

namespace Dorlevel.DAL.Core.Inventory.Reports
{
    /// <summary>
    /// Filter input of the monthly inventory transaction summary of one year.
    /// </summary>
    [Serializable]
    public class IFDOfInventoryTransactionMonthlySummary : CommonInventoryWithProjOptID
    {
        /// <summary>
        /// Year is a short and the months are ints. The setters store them as given, so nothing
        /// limits months to a calendar range or keeps BeginMonth at or below EndMonth.
        /// </summary>
        public short Year
        {
            get { return GetValue<short>("Year"); }
            set { SetValue<short>("Year", value); }
        }

        public int BeginMonth
        {
            get { return GetValue<int>("BeginMonth"); }
            set { SetValue<int>("BeginMonth", value); }
        }

        public int EndMonth
        {
            get { return GetValue<int>("EndMonth"); }
            set { SetValue<int>("EndMonth", value); }
        }

        /// <summary>
        /// The warehouse code is a string, as in the transaction list filter.
        /// </summary>
        public string WarehouseCode
        {
            get { return GetValue<string>("WarehouseCode"); }
            set { SetValue<string>("WarehouseCode", value); }
        }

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

        public bool ReportWithSummary
        {
            get { return GetValue<bool>("ReportWithSummary"); }
            set { SetValue<bool>("ReportWithSummary", value); }
        }

        public bool PrintWithChart
        {
            get { return GetValue<bool>("PrintWithChart"); }
            set { SetValue<bool>("PrintWithChart", value); }
        }

        /// <summary>
        /// Code2Begin and Code2End have keys of their own, distinct from the inherited Code2. A
        /// Code2 range and a single Code2 value can therefore both be set at once.
        /// </summary>
        public string Code2Begin
        {
            get { return GetValue<string>("Code2Begin"); }
            set { SetValue<string>("Code2Begin", value); }
        }

        public string Code2End
        {
            get { return GetValue<string>("Code2End"); }
            set { SetValue<string>("Code2End", value); }
        }
    }
}
