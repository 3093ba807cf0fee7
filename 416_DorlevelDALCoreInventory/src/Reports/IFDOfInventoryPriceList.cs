/*
 * Holds the filter inputs for an inventory price-list report: a unit, a sales price type and a
 * branch flag, each read and written as one keyed entry in the inherited store under its property
 * name.
 */
using System;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory.Reports.Common;

namespace Dorlevel.DAL.Core.Inventory.Reports
{
    /// <summary>
    /// Description: Class that represents the filter criteria's input params
    /// for the Inventory reports : PriceList
    /// </summary>
    [Serializable]
    public class IFDOfInventoryPriceList : CommonInventoryFilterInputData
    {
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
        /// Typed as byte, so only values 0 through 255 can be set, and the getter reads the entry
        /// back with the same byte type.
        /// </summary>
        public byte SalesPriceType
        {
            get
            {
                return base.GetValue<byte>("SalesPriceType");
            }
            set
            {
                base.SetValue<byte>("SalesPriceType", value);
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
    }
}
