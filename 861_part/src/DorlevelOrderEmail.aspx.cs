/*
 * Shows one order record from the main data source. On load, it hooks that data source so each
 * call passes MemberName "UISIPATRA" and registers "UISIPATRA" and "TBLFATUEK" as active members,
 * then hands it to B2BWebHelper.PrepareDS. On data bind, it moves to the first record and binds
 * the item list to the nested table that row holds. Each listed item gets a running number, and
 * the delivery customer label is rewritten from a code to "code - name" through a SQL lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;

using Dorlevel.Resources;
using Dorlevel.Search.CS;
using Dorlevel.Search;
using Dorlevel.Data;
using Dorlevel.Authentication.UIL;
using Dorlevel.Database;
using Dorlevel.Translation.WR;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.WEB.WebForms.Core.B2B.Interfaces;
using static Dorlevel.Catalog.Catalogs.BLL.Core.Orders;
using Dorlevel.WEB.UI.DB.DataSources;
using Dorlevel.WEB.UI.DB.Params;

[BWFProgram(1)]
[BWFModule(44)]
public partial class DorlevelOrderEmail : B2BContainerPage, System.Web.SessionState.IRequiresSessionState
{
    protected int NDSDecimal
    {
        get
        {
            return this.NDS[NDSType.WebNDS];
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        this.mainDS.OnBeforeInvoke += mainDS_OnBeforeInvoke;
        this.mainDS.OnCollectActiveMembers += mainDS_OnCollectActiveMembers;
        mainDS.OnDataChange += mainDS_OnDataChange;

        B2BWebHelper.PrepareDS(this.mainDS, this);
    }

    private void mainDS_OnDataChange(Dorlevel.Database.RCDataState currentState, System.Data.DataTable dataTable)
    {
    }

    private void mainDS_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("UISIPATRA");
        memberList.Add("TBLFATUEK");
    }
    private void mainDS_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "UISIPATRA");
    }

    protected override void setInterfaces()
    {

    }

    /// <summary>
    /// Counts bound rows across the page instance. It only advances for Item and AlternatingItem
    /// rows, so the header and footer are not numbered: the first item shows 1, the second 2.
    /// </summary>
    int itemNo = 0;
    protected void dlItems_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            itemNo++;
            Label lblItemNo = (Label)e.Item.FindControl("lblItemNo");

            lblItemNo.Text = itemNo.ToString();

        }
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();
        this.mainDS.Navigate(DBNavigation.First);
        // Rows[0] needs the first record to exist. The "as" cast leaves DataSource null when the
        // column is not a DataTable.
        dlItems.DataSource = mainDS.DataTable.Rows[0]["UISIPATRA"] as System.Data.DataTable;
        dlItems.DataBind();
        // Single quotes in the code are doubled so the literal stays closed: A'1 becomes A''1.
        // When no row matches, the label keeps the raw code.
        DataTable tescari = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { "SELECT CARI_KOD + ' - ' + CARI_ISIM TESCARI FROM CASABIT WHERE CARI_KOD='" + dblblDelCust.Text.Replace("'", "''") + "'" }) as DataTable;
        if (tescari.Rows.Count > 0)
            dblblDelCust.Text = tescari.Rows[0]["TESCARI"].ToString();
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

    }

    protected override void Render(HtmlTextWriter writer)
    {
        base.Render(writer);
    }
}
