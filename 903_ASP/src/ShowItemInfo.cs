/*
 * Code-behind for the item-detail page. On load it asks the single-item control to show the item
 * whose code arrives in the posted ItemCode parameter, and it rewrites each returned row's KULL2S
 * column from its BAKIYE balance. It also builds the container caption from the control's current
 * item code and name.
 */
using Dorlevel.Packages;
using Dorlevel.WEB.UI;
using System;
using System.Collections;
using System.Data;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

[BWFProgram(1)]
[BWFModule(44)]
public class TorlafenShowItemInfo : RCBusinessPage, IReadOnlySessionState, IRequiresSessionState
{
    protected ASP.nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx ucSingleItem;
    protected Panel pnlItem;
    protected Button btnClose;
    protected HtmlForm formH;

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The handler is attached before SetData so it is already in place for any table the
        // control raises while loading.
        this.ucSingleItem.OnModifyDataTable += new OnModifyDataTableEvent(this.ucSingleItem_OnModifyDataTable);
        Hashtable postParameters = this.PostParameters;
        this.ucSingleItem.SetData(new object[1] {
            postParameters["ItemCode"]
        });
    }

    private void ucSingleItem_OnModifyDataTable(DataTable dataTable)
    {
        foreach (DataRow row in dataTable.Rows)
            this.ModifyRow(row);
    }

    private void ModifyRow(DataRow dr)
    {
        // A balance of 3.5 writes the first text; a balance of 0 or any negative value writes the
        // second.
        if (new Dorlevel.Database.Field.DBField(dr["BAKIYE"]).AsDouble > 0.0)
            dr["KULL2S"] = "Stokta var";
        else
            dr["KULL2S"] = "Stokta yok";
    }

    protected override string DoGetContainerCaption()
    {
        // For item code A1 named Pump this yields the prefix followed by "A1 - Pump".
        return "Ürün bilgisi : " + this.ucSingleItem.CurrentItemCode + " - " + this.ucSingleItem.CurrentItemName;
    }
}
