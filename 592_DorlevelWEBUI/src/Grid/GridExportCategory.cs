using System.Web.UI.WebControls;
using Dorlevel.Core;

namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Grid Export
    /// </summary>
    public class GridExportCategory: DorlevelCategory
    {
        /// <summary>
        /// Create Category
        /// </summary>

        public GridExportCategory() : base("Export")
        {
        }
    }
}
