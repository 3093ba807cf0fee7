// Stand-in for Infragistics.Web.UI.Framework.Data.DataSourceObjectView (not served by any registry
// here): the view of a grid's data source through which this project's editing code writes rows.
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.Framework.Data
{
    /// <summary>
    /// Wraps the data source control's view: its insert, update and delete parameters and calls.
    /// </summary>
    public class DataSourceObjectView
    {
        private readonly DataSourceView _view;
        private readonly DataSourceAdapter _adapter;

        public DataSourceObjectView(DataSourceView view, IDataSource source)
        {
            _view = view;
            _adapter = new DataSourceAdapter(source);
        }

        /// <summary>The data source control behind the view.</summary>
        public DataSourceAdapter DataAdapter
        {
            get { return _adapter; }
        }

        public ParameterCollection InsertParameters
        {
            get
            {
                SqlDataSource sql = _adapter.Source as SqlDataSource;
                if (sql != null) return sql.InsertParameters;
                ObjectDataSource obj = _adapter.Source as ObjectDataSource;
                return obj == null ? null : obj.InsertParameters;
            }
        }

        public ParameterCollection UpdateParameters
        {
            get
            {
                SqlDataSource sql = _adapter.Source as SqlDataSource;
                if (sql != null) return sql.UpdateParameters;
                ObjectDataSource obj = _adapter.Source as ObjectDataSource;
                return obj == null ? null : obj.UpdateParameters;
            }
        }

        public ParameterCollection DeleteParameters
        {
            get
            {
                SqlDataSource sql = _adapter.Source as SqlDataSource;
                if (sql != null) return sql.DeleteParameters;
                ObjectDataSource obj = _adapter.Source as ObjectDataSource;
                return obj == null ? null : obj.DeleteParameters;
            }
        }

        public bool CanInsert
        {
            get { return _view != null && _view.CanInsert; }
        }

        public bool CanUpdate
        {
            get { return _view != null && _view.CanUpdate; }
        }

        public bool CanDelete
        {
            get { return _view != null && _view.CanDelete; }
        }

        /// <summary>Updates the row of <paramref name="dataItem"/> identified by <paramref name="keys"/>.</summary>
        public void Update(object dataItem, IDictionary keys, IDictionary values, IDictionary oldValues, DataSourceViewOperationCallback callback)
        {
            _view.Update(keys, values, oldValues, callback);
        }

        public void Delete(IDictionary keys, IDictionary oldValues, DataSourceViewOperationCallback callback)
        {
            _view.Delete(keys, oldValues, callback);
        }

        public void Insert(IDictionary values, DataSourceViewOperationCallback callback)
        {
            _view.Insert(values, callback);
        }
    }
}
