using System;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Inventory.Reports.Common
{
    /// <summary>
    /// Inventory filter with the project and salesman options of the transaction based reports.
    /// </summary>
    [Serializable]
    [RCDesc(0, "Common inventory filter input data with project options")]
    public class CommonInventoryWithProjOptID : CommonInventoryFilterInputData
    {
        #region Public properties
        public string ProjectCode
        {
            get { return GetValue<string>("ProjectCode"); }
            set { SetValue<string>("ProjectCode", value); }
        }

        public bool GroupingOnProjectCode
        {
            get { return GetValue<bool>("GroupingOnProjectCode"); }
            set { SetValue<bool>("GroupingOnProjectCode", value); }
        }

        /// <summary>
        /// The salesman code is a range given by two separately stored bounds. The setters store
        /// each bound as given and do not check that the lower bound is not above the upper one.
        /// </summary>
        public string SalesManCodeLowerBound
        {
            get { return GetValue<string>("SalesManCodeLowerBound"); }
            set { SetValue<string>("SalesManCodeLowerBound", value); }
        }

        public string SalesManCodeUpperBound
        {
            get { return GetValue<string>("SalesManCodeUpperBound"); }
            set { SetValue<string>("SalesManCodeUpperBound", value); }
        }
        #endregion
    }
}
