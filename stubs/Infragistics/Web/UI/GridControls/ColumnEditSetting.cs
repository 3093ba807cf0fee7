// Stand-in for Infragistics.Web.UI.GridControls.ColumnEditSetting (not served by any registry here):
// a per-column setting of an editing behavior, with only the members this project's code calls.
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>The editing setting of one column, found by its column key.</summary>
    public class ColumnEditSetting : ObjectBase, ICollectionObject
    {
        public ColumnEditSetting()
        {
        }

        public ColumnEditSetting(WebDataGrid grid)
        {
            Grid = grid;
        }

        /// <summary>The grid the setting belongs to.</summary>
        public WebDataGrid Grid { get; internal set; }

        /// <summary>The key of the column the setting applies to.</summary>
        public string ColumnKey
        {
            get { return GetValue<string>("ColumnKey", string.Empty); }
            set { SetValue("ColumnKey", value); }
        }
    }
}
