/*
 * A designer category attribute that puts properties under "Toolbar" by passing that name to
 * DorlevelCategory.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Infragistics.WebUI.UltraWebToolbar;
using Infragistics.WebUI.Shared;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI.Grid
{
    public class GridToolbarCategory : DorlevelCategory
    {
        public GridToolbarCategory()
            : base("Toolbar")
        {
        }
    }
}
