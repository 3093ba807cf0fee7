/*
 * Handlers that fill the custInfo control with either customer records or delivery records and
 * export it to an Excel file. The rblCust selection decides which: "B" means customer data, any
 * other value means delivery data. Showing results hides the pTeslim panel.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing.Imaging;
using NovaPati;
using System.Xml.Xsl;
using Dorlevel.WEB.BL.Common;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebControls;
using Dorlevel.WEB.DL.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;

public partial class Customization_Quataza_B2B_QuatazaCustomerInfo : DorlevelPageBase
{
    #region Control Events
    protected void btnGetInfoClick(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {
        if (rblCust.SelectedValue == "B")
        {
            custInfo.DataSource = GetCustomerByCode();
            // Any exception from binding is caught and ignored, so custInfo is still made visible
            // afterward.
            try { custInfo.DataBind(); } catch { }
            custInfo.Visible = true;
            pTeslim.Visible = false;
        }
        else
        {
            custInfo.DataSource = GetDeliveryByCode();
            try { custInfo.DataBind(); } catch { }
            custInfo.Visible = true;
            pTeslim.Visible = false;
        }
    }

    protected void btnExpListClick(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {
        // Exports whatever custInfo currently holds; the selection only picks the file name and
        // title.
        if (rblCust.SelectedValue == "B")
        {
            ExportManager.ExportControl("QuatazaMüsteriBilgileri.xls", "Quataza Müsteri Bilgileri", custInfo);
        }
        else
        {
            ExportManager.ExportControl("QuatazaMüsteriTeslimAdresleri.xls", "Quataza Müsteri Teslim Bilgileri", custInfo);
        }
    }

    protected void rblCustChanged(object sender, EventArgs e)
    {
        // Refreshes the upCustMain update panel so the new selection is rendered.
        upCustMain.Update();
    }
    #endregion
}
