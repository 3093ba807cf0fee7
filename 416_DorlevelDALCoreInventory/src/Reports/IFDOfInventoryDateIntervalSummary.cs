/*
 * Holds the filter inputs for a date-interval inventory summary report, on top of the common
 * inventory filter it inherits. Every property is a thin wrapper: the getter reads and the setter
 * writes one entry in the base class's keyed store, under a string key equal to the property name.
 * Nothing here validates the values or relates them to each other; the class only carries them
 * from whoever fills in the filter to whoever reads it.
 */
using System;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory.Reports.Common;

namespace Dorlevel.DAL.Core.Inventory.Reports
{
    /// <summary>
    /// Description: Class that represents the filter criteria's input params
    /// for the summary of Inventory - date interval reports.
    /// </summary>
    [Serializable]
    public class IFDOfInventoryDateIntervalSummary : CommonInventoryFilterInputData
    {
        /// <summary>
        /// The key string must match exactly in the getter and the setter; a typo in one makes the
        /// setter write an entry the getter never reads. The lower and upper dates are stored
        /// independently, with no check that the lower one comes first.
        /// </summary>
        public DateTime TraLowerDate
        {
            get
            {
                return base.GetValue<DateTime>("TraLowerDate");
            }
            set
            {
                base.SetValue<DateTime>("TraLowerDate", value);
            }
        }

        public DateTime TraUpperDate
        {
            get
            {
                return base.GetValue<DateTime>("TraUpperDate");
            }
            set
            {
                base.SetValue<DateTime>("TraUpperDate", value);
            }
        }

        /// <summary>
        /// The four transaction-type properties form two begin/end pairs, one named for inclusion
        /// and one for exclusion. Each pair is stored as two independent entries, with no ordering
        /// check between its ends.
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

        /// <summary>
        /// Kept under the key "MeasurementUnit", which is also the name of the property's type; the
        /// key is a plain string and does not depend on the type.
        /// </summary>
        public MeasurementUnit MeasurementUnit
        {
            get
            {
                return base.GetValue<MeasurementUnit>("MeasurementUnit");
            }
            set
            {
                base.SetValue<MeasurementUnit>("MeasurementUnit", value);
            }
        }

        /// <summary>
        /// The boolean flags are independent switches stored as separate entries, so setting one
        /// never changes another.
        /// </summary>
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
   
        public bool ListInventoryThatOnlyHaveTransaction
        {
            get
            {
                return base.GetValue<bool>("ListInventoryThatOnlyHaveTransaction");
            }
            set
            {
                base.SetValue<bool>("ListInventoryThatOnlyHaveTransaction", value);
            }
        }

        public bool PrintAmount
        {
            get
            {
                return base.GetValue<bool>("PrintAmount");
            }
            set
            {
                base.SetValue<bool>("PrintAmount", value);
            }
        }
    
        public bool ValuesAsCompanyFXType
        {
            get
            {
                return base.GetValue<bool>("ValuesAsCompanyFXType");
            }
            set
            {
                base.SetValue<bool>("ValuesAsCompanyFXType", value);
            }
        }

        public bool IncludeNegativeBalance
        {
            get
            {
                return base.GetValue<bool>("IncludeNegativeBalance");
            }
            set
            {
                base.SetValue<bool>("IncludeNegativeBalance", value);
            }
        }

        public bool IncludeZeroBalance
        {
            get
            {
                return base.GetValue<bool>("IncludeZeroBalance");
            }
            set
            {
                base.SetValue<bool>("IncludeZeroBalance", value);
            }
        }

        /// <summary>
        /// Stored exactly as given, so a null or empty code is kept as is; this class does not
        /// interpret it.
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
    }
}
