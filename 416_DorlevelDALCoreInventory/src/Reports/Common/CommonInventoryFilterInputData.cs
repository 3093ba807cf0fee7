using System;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Inventory.Reports.Common
{
    /// <summary>
    /// Item filter shared by the inventory reports. The report turns each assigned value into a
    /// condition on STOKANA (STOK_KODU, GRUP_KODU, KOD_1 to KOD_5).
    /// </summary>
    [Serializable]
    [RCDesc(0, "Common inventory filter input data")]
    public class CommonInventoryFilterInputData : TSInputFilterData
    {
        #region Public properties
        /// <summary>
        /// Every report filter that derives from this class shares these key strings. A subclass
        /// property with the same key would read and write this same value.
        /// </summary>
        public string ItemCode
        {
            get { return GetValue<string>("ItemCode"); }
            set { SetValue<string>("ItemCode", value); }
        }

        public string GroupCode
        {
            get { return GetValue<string>("GroupCode"); }
            set { SetValue<string>("GroupCode", value); }
        }

        /// <summary>
        /// Code1 to Code5 each have their own key, so setting one never changes another.
        /// </summary>
        public string Code1
        {
            get { return GetValue<string>("Code1"); }
            set { SetValue<string>("Code1", value); }
        }

        public string Code2
        {
            get { return GetValue<string>("Code2"); }
            set { SetValue<string>("Code2", value); }
        }

        public string Code3
        {
            get { return GetValue<string>("Code3"); }
            set { SetValue<string>("Code3", value); }
        }

        public string Code4
        {
            get { return GetValue<string>("Code4"); }
            set { SetValue<string>("Code4", value); }
        }

        public string Code5
        {
            get { return GetValue<string>("Code5"); }
            set { SetValue<string>("Code5", value); }
        }
        #endregion
    }
}
