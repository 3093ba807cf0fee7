/*
 * Shows one document's header, item rows and totals as read-only labels. DoFormLoad attaches three
 * handlers to mainDS and passes it to PrepareDS. When the data source runs, those handlers add the
 * items object name and "TBLFATUEK" to the member list and add a MemberName parameter. DoDataBind
 * moves to the last record, binds the nested item table to dlItems, looks up the delivery
 * customer's name and fills the money labels. Each bound row takes its number from the shared
 * itemNo counter, and OnPreRender cuts the date label down to its date part.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

[Dorlevel.WEB.UI.BWFProgramAttribute(1)]
[Dorlevel.WEB.UI.BWFModuleAttribute(44)]
public class OrderEmail : Dorlevel.WEB.WebForms.Core.B2B.Common.B2BContainerPage
{
    /// <summary>
    /// Row number for the item list, starting at 0 so the first row shows 1. Only
    /// dlItems_ItemDataBound changes it and nothing resets it, so a second DataBind in the same
    /// request would carry on the numbering.
    /// </summary>
    int itemNo = 0;

    protected Dorlevel.WEB.UI.RCDataSource mainDS;
    protected Dorlevel.WEB.UI.RCLabel lblDocNumber;
    protected Dorlevel.WEB.UI.Common.RCDBLabel dblblDocNumber;
    protected Dorlevel.WEB.UI.RCLabel lblCustId;
    protected Dorlevel.WEB.UI.Common.RCDBLabel dblblCustId;
    protected Dorlevel.WEB.UI.RCLabel lblDate;
    protected Dorlevel.WEB.UI.Common.RCDBLabel dblblDate;
    protected Dorlevel.WEB.UI.RCLabel lblDesc5;
    protected Dorlevel.WEB.UI.Common.RCDBLabel dblblDesc5;
    protected Dorlevel.WEB.UI.RCLabel lblDesc6;
    protected Dorlevel.WEB.UI.Common.RCDBLabel dblblDesc6;
    protected Dorlevel.WEB.UI.RCLabel lblProGrp;
    protected Dorlevel.WEB.UI.Common.RCDBLabel dblblProGrp;
    protected Dorlevel.WEB.UI.RCLabel RCLabel2;
    protected Dorlevel.WEB.UI.Common.RCDBLabel RCDBLabel2;
    protected Dorlevel.WEB.UI.RCLabel lblDesc8;
    protected Dorlevel.WEB.UI.Common.RCDBLabel dblblDesc8;
    protected Dorlevel.WEB.UI.RCLabel lblDelCust;
    protected Dorlevel.WEB.UI.Common.RCDBLabel dblblDelCust;
    protected System.Web.UI.WebControls.DataList dlItems;
    protected Dorlevel.WEB.UI.RCLabel rclblGrossTotal;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel rcdblblGrossTotal;
    protected Dorlevel.WEB.UI.RCLabel RCLabel3;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel rcdblblPartDis;
    protected Dorlevel.WEB.UI.RCLabel RCLabel4;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel rcdblblCampDis;
    protected Dorlevel.WEB.UI.RCLabel RCLabel5;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel rcdblblSubTotal;
    protected Dorlevel.WEB.UI.RCLabel RCLabel6;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel rcdblblTotVAT;
    protected Dorlevel.WEB.UI.RCLabel RCLabel7;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel rcdblblTotal;
    protected System.Web.UI.WebControls.Panel pnlItem;
    protected System.Web.UI.HtmlControls.HtmlForm formH;

    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)
                    (this.Context.Profile));
        }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)
                    (this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Looks up the Amount entry of the inherited NDS table. DoDataBind gives this value to the
    /// Decimal property of all six total labels.
    /// </summary>
    protected int NDSDecimal
    {
        get
        {
            return base.NDS[Dorlevel.Data.NDSType.Amount];
        }
    }

    /// <summary>
    /// The handlers are attached first, and then the data source is passed to PrepareDS together
    /// with this page.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        mainDS.OnBeforeInvoke += new Dorlevel.WEB.UI.OnBeforeInvoke(mainDS_OnBeforeInvoke);
        mainDS.OnCollectActiveMembers += new Dorlevel.WEB.UI.OnCollectActiveMembers(mainDS_OnCollectActiveMembers);
        mainDS.OnDataChange += new Dorlevel.WEB.UI.OnDataChange(mainDS_OnDataChange);

        Dorlevel.WEB.WebForms.Core.B2B.Common.B2BWebHelper.PrepareDS(mainDS, this);
    }

    void mainDS_OnDataChange(Dorlevel.Database.RCDataState currentState, DataTable dataTable)
    {
    }

    /// <summary>
    /// The first member name is the same key DoDataBind later uses to read the nested item table
    /// out of the main row.
    /// </summary>
    void mainDS_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add(Dorlevel.WEB.WebForms.Core.B2B.Common.B2BWebHelper.GetItemsDBObjectName(this));
        memberList.Add("TBLFATUEK");
    }

    /// <summary>
    /// Hashtable.Add throws if a "MemberName" key is already in allParams.
    /// </summary>
    void mainDS_OnBeforeInvoke(Dorlevel.Database.DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", Dorlevel.WEB.WebForms.Core.B2B.Common.B2BWebHelper.GetItemsDBObjectName(this));
    }

    protected override void setInterfaces()
    {
    }

    protected void dlItems_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        // Header, footer and separator rows are skipped, so they get no number and need no
        // lblItemNo. Every item template must contain a Label with that ID, or the cast result is
        // null and setting Text throws.
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            itemNo++;

            ((Label)e.Item.FindControl("lblItemNo")).Text = itemNo.ToString();
        }
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();
        // After moving to the last record, only row 0 of the table is read below.
        mainDS.Navigate(Dorlevel.Database.DBNavigation.Last);
        if (mainDS.DataTable.Rows.Count > 0)
        {
            // The cast uses "as", so if the column does not hold a DataTable the list binds to
            // null and shows no rows.
            dlItems.DataSource = (mainDS.DataTable.Rows[0][Dorlevel.WEB.WebForms.Core.B2B.Common.B2BWebHelper.GetItemsDBObjectName(this)] as DataTable);
            dlItems.DataBind();

            // The label holds a customer code that goes straight into the SQL text with each
            // single quote doubled; for example, O'NEIL becomes O''NEIL. A match replaces the
            // label text with "code - name".
            DataTable dt = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL,
                "GetSQLDataTable",
                "SELECT CARI_KOD + ' - ' + CARI_ISIM TESCARI FROM CASABIT WHERE CARI_KOD='" + (dblblDelCust.Text ?? string.Empty).Replace("'", "''") + "'") as DataTable;

            // If no customer matches, the label keeps the bare code.
            if (dt.Rows.Count > 0)
                dblblDelCust.Text = dt.Rows[0]["TESCARI"].ToString();

            rcdblblGrossTotal.Decimal = NDSDecimal;
            rcdblblGrossTotal.NumberText = Convert.ToDouble(mainDS.DataTable.Rows[0]["BRUTTUTAR"]).ToString();

            rcdblblPartDis.Decimal = NDSDecimal;
            rcdblblPartDis.NumberText = Convert.ToDouble(mainDS.DataTable.Rows[0]["SAT_ISKT"]).ToString();

            rcdblblCampDis.Decimal = NDSDecimal;
            rcdblblCampDis.NumberText = Convert.ToDouble(mainDS.DataTable.Rows[0]["GEN_ISK1T"]).ToString();

            rcdblblSubTotal.Decimal = NDSDecimal;
            rcdblblSubTotal.NumberText = Convert.ToDouble(mainDS.DataTable.Rows[0]["SUBTOTAL"]).ToString();

            rcdblblTotVAT.Decimal = NDSDecimal;
            rcdblblTotVAT.NumberText = Convert.ToDouble(mainDS.DataTable.Rows[0]["KDV"]).ToString();

            rcdblblTotal.Decimal = NDSDecimal;
            rcdblblTotal.NumberText = Convert.ToDouble(mainDS.DataTable.Rows[0]["GENELTOPLAM"]).ToString();
        }
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // An empty date is left as it is. Otherwise the text is parsed with the current culture
        // and shown as a short date with no time, so text that cannot be parsed throws here.
        if (!string.IsNullOrEmpty(dblblDate.Text))
            dblblDate.Text = Convert.ToDateTime(dblblDate.Text).ToShortDateString();
    }
}
