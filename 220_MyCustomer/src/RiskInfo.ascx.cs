/*
 * On first load, shows a risk total for the current company code as a formatted dark blue label.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.RC.UISys;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;

public partial class MyCustomer_RiskInfo : Dorlevel.RC.WEB.AbstractUserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks keep the label's earlier text.
        if (!IsPostBack)
        {
            // Concatenating with an empty string passes the company code as a string.
            undRFirmaKAsorumu rfKasorumu = new undRFirmaKAsorumu("" + core.SirketInfo.FirmaKodu);

            rcLblTotalRisk.Text = getNumberFormat(rfKasorumu.GetRiskSum(), 22, 5);
            rcLblTotalRisk.ForeColor = System.Drawing.Color.DarkBlue;
        }
    }
}
