/*
 * Holds the filter inputs for a general inventory summary report, on top of the
 * CommonInventoryWithProjOptID base, while the date-interval and price-list filters derive from
 * CommonInventoryFilterInputData. Each property reads or writes one entry in the base class's
 * keyed store under a key equal to its name, and no value is checked here.
 */
using System;
using Dorlevel.DAL.Core.Inventory.Reports.Common;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Inventory.Reports
{
    /// <summary>
    /// Description: Class that represents the filter criteria's input params
    /// for the summary of Inventory reports.
    /// </summary>
    [Serializable]
    public class IFDOfInventoryGeneralSummary : CommonInventoryWithProjOptID
    {
        /// <summary>
        /// For the options the two filters share, the key names are the same as in the
        /// date-interval filter, even though this class derives from a different base class.
        /// </summary>
        public string WarehouseCode
        {
            get
            {
                return base.GetValue<string>("WarehouseCode");
            }
            set
            {
                base.SetValue<string>("WarehouseCode", value);
            }
        }

        /// <summary>
        /// Inclusion and exclusion transaction types are kept as two begin/end pairs of separate
        /// entries; this class places no order between the two ends of a pair.
        /// </summary>
        public InventoryTransactionType IncludeBeginType 
        {
            get
            {
                return base.GetValue<InventoryTransactionType>("IncludeBeginType");
            }
            set 
            {
                base.SetValue<InventoryTransactionType>("IncludeBeginType", value);
            }
        }

        public InventoryTransactionType IncludeEndType
        {
            get
            {
                return base.GetValue<InventoryTransactionType>("IncludeEndType");
            }
            set
            {
                base.SetValue<InventoryTransactionType>("IncludeEndType", value);
            }
        }

        public InventoryTransactionType ExcludeBeginType
        {
            get
            {
                return base.GetValue<InventoryTransactionType>("ExcludeBeginType");
            }
            set
            {
                base.SetValue<InventoryTransactionType>("ExcludeBeginType", value);
            }
        }

        public InventoryTransactionType ExcludeEndType
        {
            get
            {
                return base.GetValue<InventoryTransactionType>("ExcludeEndType");
            }
            set
            {
                base.SetValue<InventoryTransactionType>("ExcludeEndType", value);
            }
        } 

        public bool IncludeBranches
        {
            get
            {
                return base.GetValue<bool>("IncludeBranches");
            }
            set
            {
                base.SetValue<bool>("IncludeBranches", value);
            }
        }

        /// <summary>
        /// Only this filter carries a chart flag; it is stored like the other booleans.
        /// </summary>
        public bool PrintWithChart
        {
            get
            {
                return base.GetValue<bool>("PrintWithChart");
            }
            set
            {
                base.SetValue<bool>("PrintWithChart", value);
            }
        }
    }
}
