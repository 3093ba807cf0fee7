/*
 * Declares callback signatures for a filter with sort columns, a data-layer root, a control, or no
 * arguments.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using System.Web.UI;

namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    public delegate void OnSearchControl(SQLFilter sqlFilter, SQLColumnSort[] sqlSort);
    public delegate void OnB2BDALControl(NECODALRoot dalRoot);
    public delegate void OnB2BValidation(Control controls);
    public delegate void OnAfterAddItem();
}
