/*
 * Value get/set contract and its data-bound extension, which adds a data field, a data source id,
 * a read-only flag and a callback for data-state changes of a DataTable.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core;

namespace Dorlevel.Core.UI
{
    public interface IDataAware : IValueManagement
    {
        string DataField { get; set; }
        void RCDSDataChange(RCDataState currentState, System.Data.DataTable dataTable);
        string DataSourceID { get; set; }
        bool DBReadOnly
        {
            get;
        }

    }

    public interface IValueManagement
    {
        object GetValue();
        void SetValue(object Value);
    }
}
