/*
 * Builds a full-width ASP.NET Table with cell padding 2 by asking each parameter in the list, in
 * order, for its own row. An empty list gives a table with no rows.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI;

namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    public static class ControlParamDesigner<gtParam> where gtParam : UIBaseParam
    {
        public static Table GetParamsHtmlTable(List<gtParam> paramList)
        {
            Table res = new Table();
            res.CellPadding = 2;
            res.Width = Unit.Percentage(100);
            foreach (gtParam param in paramList)
            {
                res.Rows.Add(param.GetParamHtmlRow());
            }
            return res;
        }
    }
}
