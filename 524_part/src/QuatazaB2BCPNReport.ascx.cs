/*
 * Shows report rows in the dlItems grid inside the upItems update panel, lets callers show or hide
 * its first two columns, and can return the grid as an HTML string.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;

[BWFProgramAttribute(1)]
[BWFModuleAttribute(44)]
public partial class QuatazaB2BCPNReport : RCBusinessUserControl
{

    new protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }



    public void LoadUIDataWithDataTable(DataTable dtItems)
    {
        // An empty table is bound too, so the rows of an earlier report do not stay.
        dlItems.DataSource = dtItems;
        dlItems.DataBind();
        // Refreshes the update panel so a partial postback shows the new rows.
        upItems.Update();
    }
    public void ShowAdminColumns(Boolean isunlimited)
    {
        // One flag sets both leading columns, and ItemBound checks only column 0 for the pair.
        dlItems.Columns[0].Visible = isunlimited;
        dlItems.Columns[1].Visible = isunlimited;

    }
    public void ItemBound(Object sender, DataGridItemEventArgs e)
    {
        // Visibility is checked for each item, so ShowAdminColumns must run before binding for
        // these cells to get the class.
        if (dlItems.Columns[0].Visible)
        {
            e.Item.Cells[0].CssClass = "locked";
            e.Item.Cells[1].CssClass = "locked";
        }
    }


    public string renderThis()
    {
        // Only the grid is written to an in-memory writer, and its markup is returned.
        System.IO.StringWriter sw = new System.IO.StringWriter();
        System.Web.UI.HtmlTextWriter hw = new System.Web.UI.HtmlTextWriter(sw);
        dlItems.RenderControl(hw);
        return sw.ToString();
    }


}
