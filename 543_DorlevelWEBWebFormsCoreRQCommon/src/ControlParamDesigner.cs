/*
 * Builds one full-width HTML table with cell padding 2 and adds each parameter's own row in list
 * order, so the parameter type decides what every row contains.
 */
using System.Collections.Generic;
using Dorlevel.WEB.WebForms.Core.RQ.Common;
using System.Web.UI.WebControls;


namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    public static class ControlParamDesigner<gtParam> where gtParam : UIBaseParam
    {
        public static Table GetParamsHtmlTable(List<gtParam> paramList)
        {
            
            Table tb = new Table();
            tb.CellPadding = 2;
            tb.Width = Unit.Percentage(100);
            foreach (gtParam param in paramList)
            {
                tb.Rows.Add(param.GetParamHtmlRow());
            }
            return tb;
        }


    }
}
