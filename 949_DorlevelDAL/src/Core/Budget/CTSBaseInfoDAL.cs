using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// Shared base for the finance, production and sales CTS providers. It carries only the filter
    /// SQL, stored under the "FilterSql" key.
    /// </summary>
    [Serializable]
    public class CTSBaseInfoDAL : NECOSerializableData
    {
        /// <summary>
        /// Wrapper variable for FilterSql property. Enables the following usage:
        /// <code>
        /// data.FilterSql = "some sql";
        /// string sql = data.FilterSql;
        /// 
        /// Equal to:
        /// 
        /// data.SetValue("FilterSql", "some sql");
        /// string sql = data.GetValue("FilterSql");
        /// </code>
        /// </summary>
        public string FilterSql
        {
            get
            {
                return this.GetValue<string>("FilterSql");
            }
            set
            {
                this.SetValue<string>("FilterSql", value);
            }

        }

        // IProviderInfo's data type, kept under "DataType" as ProviderInfoBase keeps it.
        public void SetDataType(ProviderDataType DataType)
        {
            SetValue<ProviderDataType>("DataType", DataType);
        }

        public ProviderDataType GetDataType()
        {
            return GetValue<ProviderDataType>("DataType");
        }
    }
}
