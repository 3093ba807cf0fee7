using System;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory.Reports.Common;

namespace Dorlevel.DAL.Core.Inventory.Reports
{
    /// <summary>
    /// Filter input of the last price by warehouse report.
    /// </summary>
    [Serializable]
    public class IFDOfLastPriceWarehouseReport : CommonInventoryFilterInputData
    {
        /// <summary>
        /// This filter derives directly from CommonInventoryFilterInputData, so it has no project
        /// or salesman options. Each flag below keeps its own key.
        /// </summary>
        public bool ListInventoryThatOnlyHaveTransaction
        {
            get { return GetValue<bool>("ListInventoryThatOnlyHaveTransaction"); }
            set { SetValue<bool>("ListInventoryThatOnlyHaveTransaction", value); }
        }

        public bool IncludeBranches
        {
            get { return GetValue<bool>("IncludeBranches"); }
            set { SetValue<bool>("IncludeBranches", value); }
        }

        public MeasurementUnit MeasurementUnit
        {
            get { return GetValue<MeasurementUnit>("MeasurementUnit"); }
            set { SetValue<MeasurementUnit>("MeasurementUnit", value); }
        }

        public PriceType LastPriceType
        {
            get { return GetValue<PriceType>("LastPriceType"); }
            set { SetValue<PriceType>("LastPriceType", value); }
        }
    }
}
