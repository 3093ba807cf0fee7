/*
 * Code-behind class for the state-list chart user control. Its Page_Load handler has an empty
 * body. The panel, chart and language bag that the control shows are created by BuildControlTree
 * in the layout file of the same partial class.
 */
#region Using directives

using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.OPS.TemelSet.Fatura;
using Infragistics.WebUI.UltraWebChart;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Core.Style;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Core.Render;
using Infragistics.UltraChart.Data.Model;
using Infragistics.UltraChart.Data;

#endregion

public partial class NUserControls_NPTemelSet_CRM_CrmStateListChartPresent : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }

}
