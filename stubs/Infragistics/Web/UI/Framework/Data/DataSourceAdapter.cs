// Stand-in for the data source adapter of Infragistics.Web.UI.Framework.Data (not served by any
// registry here): only the members this project's editing code reads.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.Framework.Data
{
    /// <summary>The data source control a grid is bound to.</summary>
    public class DataSourceAdapter
    {
        public DataSourceAdapter(IDataSource source)
        {
            Source = source;
        }

        /// <summary>The data source control, or null when the grid is bound to an object.</summary>
        public IDataSource Source { get; private set; }

        /// <summary>The format that names old-value parameters (e.g. "original_{0}"), or null.</summary>
        public string OldValuesParameterFormatString
        {
            get
            {
                SqlDataSource sql = Source as SqlDataSource;
                if (sql != null) return sql.OldValuesParameterFormatString;
                ObjectDataSource obj = Source as ObjectDataSource;
                return obj == null ? null : obj.OldValuesParameterFormatString;
            }
        }
    }
}
