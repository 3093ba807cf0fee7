/*
 * A customer search result group that builds its own control tree in code: one nested user control
 * is placed in the only cell of a bordered, full-width table, and that table is the group's only
 * child control. The base class gets this table through GetRootTableControl and the group's mode
 * through GetMyCustomerMode.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
public class MyCustomer_SearchResultGroup : MyCustomerInfoGroupControl 
{
    protected global::ASP.nusercontrols_nptemelset_crm_mycustomer_googleinfo_ascx server;
    protected HtmlTable tblSearchGroup;
    protected new global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected new global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();

        server = new global::ASP.nusercontrols_nptemelset_crm_mycustomer_googleinfo_ascx();
        // The nested control is initialized against the hosting page before it joins the tree, and
        // its fixed ID keeps its client id stable.
        server.InitializeAsUserControl(Page);
        server.ID = "server";

        HtmlTableCell cell = new HtmlTableCell("td");
        cell.Controls.Add(server);

        HtmlTableRow row = new HtmlTableRow();
        row.Cells.Add(cell);

        // GetRootTableControl returns this field, so it is null until FrameworkInitialize has run.
        tblSearchGroup = new HtmlTable();
        tblSearchGroup.ID = "tblSearchGroup";
        tblSearchGroup.Width = "100%";
        tblSearchGroup.Attributes["style"] = "border:1px solid #ddd";
        tblSearchGroup.Rows.Add(row);

        Controls.Add(tblSearchGroup);
    }
    public override void DrawData()
    {
        base.DrawData();
    }
    protected override void DoDataBind()
    {
        base.DoDataBind();
        // Base binding runs first, then drawing, which here only calls the base version.
        DrawData();
    }
    public override MyCustomerMode GetMyCustomerMode()
    {
        return MyCustomerMode.Search;
    }
    protected override HtmlTable GetRootTableControl()
    {
        return tblSearchGroup;
    }
}
