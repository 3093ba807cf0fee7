/*
 * Shows one order's header, lines and totals from mainDS, along with a risk check for the order's
 * customer. On form load, three handlers are attached to mainDS, then it is prepared and moved to
 * its first row. That row's customer code and grand total are passed to CheckRisk, which queries a
 * table function and hands the result to ucRiskInfo. DoDataBind binds the nested line table to
 * dlItems, swaps the delivery customer code for a code-and-name lookup, and sets the four totals
 * with NDSDecimal decimals. OnPreRender then rewrites the bound date in short form.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI;
using System.Web;
using System.Web.UI;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.WEB.WebForms.Core.B2B;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Catalog;

[BWFProgram(1)]
[BWFModule(44)]
public class Customization_Lanrimex_B2B_LanrimexRiskMail : B2BContainerPage, IReadOnlySessionState, IRequiresSessionState
{
    protected RCDataSource mainDS;
    protected RCLabel lblCustId;
    protected RCLabel dblblCustId;
    protected RCLabel lblDate;
    protected RCDBLabel dblblDate;
    protected RCLabel lblProGrp;
    protected RCDBLabel dblblProGrp;
    protected RCLabel RCLabel2;
    protected RCDBLabel RCDBLabel2;
    protected RCLabel lblDelCust;
    protected RCDBLabel dblblDelCust;
    protected DataList dlItems;
    protected RCLabel rclblGrossTotal;
    protected RCDBNumberLabel rcdblblGrossTotal;
    protected RCLabel RCLabel5;
    protected RCDBNumberLabel rcdblblSubTotal;
    protected RCLabel RCLabel6;
    protected RCDBNumberLabel rcdblblTotVAT;
    protected RCLabel RCLabel7;
    protected RCDBNumberLabel rcdblblTotal;
    protected Panel pnlItem;
    protected Customization_B2B_LanrimexRiskInfo ucRiskInfo;
    protected Panel PnlRisk;
    protected HtmlForm formH;

    protected new DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
    protected new ASP.global_asax ApplicationInstance
    { get { return (ASP.global_asax)this.Context.ApplicationInstance; } }
    
    /// <summary>
    /// Decimal places come from NDS for NDSType.Amount, and all four total labels in DoDataBind use
    /// this value.
    /// </summary>
    protected int NDSDecimal
    {
        get
        {
            return NDS[NDSType.Amount];
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        mainDS.OnBeforeInvoke += new OnBeforeInvoke(mainDS_OnBeforeInvoke);
        mainDS.OnCollectActiveMembers += new OnCollectActiveMembers(mainDS_OnCollectActiveMembers);
        mainDS.OnDataChange += new OnDataChange(mainDS_OnDataChange);
        B2BWebHelper.PrepareDS(this.mainDS, this);
        mainDS.Navigate(DBNavigation.First);
        // With no rows there is no customer and no risk to show, as in DoDataBind.
        if (mainDS.DataTable.Rows.Count > 0)
        {
            dblblCustId.Text = mainDS.DataTable.Rows[0]["CARI_KODU"].ToString();

            // The unboxing cast throws unless GENELTOPLAM holds a double.
            CheckRisk(mainDS.DataTable.Rows[0]["CARI_KODU"].ToString(), (double)mainDS.DataTable.Rows[0]["GENELTOPLAM"]);
        }
        
    }
     private void CheckRisk(string custCode,double Amount)
        {
            DataTable dt = null;
            // The customer code has its quotes doubled, the date is today's short date in the
            // current culture, and Amount uses default double formatting. Each value sits inside
            // single quotes, and the third argument is NULL.
            string funcString = string.Format("SELECT * from TABLE(NSF_LANREREL_RISKBILGILERI('{0}','{1}',NULL,'{2}'))",SqlQuote(custCode),DateTime.Now.ToShortDateString(),Amount);
            // If InvokeBll returns anything other than a DataTable, the as cast gives null, and
            // dt.Rows then throws.
            dt = InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL,"GetSQLDataTable", funcString) as DataTable;
            if (dt.Rows.Count > 0)
            {
                var res = Convert.ToBoolean(dt.Rows[0]["RESULT"]);
            }
            // The table goes to ucRiskInfo whether or not it has rows.
            this.ucRiskInfo.SetData(dt);
        }

    /// <summary>
    /// Doubling each single quote keeps a value inside its SQL literal, so "A'B" becomes "A''B".
    /// Null is returned as null.
    /// </summary>
    private static string SqlQuote(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    void mainDS_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
    }

    /// <summary>
    /// UISIPATRA is read later in DoDataBind as a nested DataTable of order lines.
    /// </summary>
    void mainDS_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("UISIPATRA");
        memberList.Add("TBLFATUEK");
    }

    void mainDS_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        // Hashtable.Add throws ArgumentException if allParams already holds a MemberName key.
        allParams.Add("MemberName", "UISIPATRA");
    }


    protected override void setInterfaces()
    {
    }


    /// <summary>
    /// Line numbers come from this counter. It starts at 0 for each page instance and is not reset
    /// in DoDataBind, so a second binding in one instance continues from the last number.
    /// </summary>
    int itemNo = 0;
    protected void dlItems_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        // Only data rows (Item and AlternatingItem) are numbered, so header and footer rows are
        // skipped and rows show 1, 2, 3 in order.
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            itemNo++;
            ((Label)e.Item.FindControl("lblItemNo")).Text = itemNo.ToString();
        }
    }



    protected override void DoDataBind()
    {
        base.DoDataBind();
        mainDS.Navigate(DBNavigation.First);
        if (mainDS.DataTable.Rows.Count > 0)
        {
            // If the UISIPATRA value is not a DataTable, the as cast gives the list a null source.
            dlItems.DataSource = mainDS.DataTable.Rows[0]["UISIPATRA"] as DataTable;
            dlItems.DataBind();
            // At this point the label holds the bound delivery customer code. It becomes "code -
            // name" from CASABIT only when a matching row is found; otherwise the code stays.
            string code=dblblDelCust.Text;
            DataTable dt = InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable","SELECT CARI_KOD + ' - ' + CARI_ISIM TESCARI FROM CASABIT WHERE CARI_KOD='"+SqlQuote(code)+"'") as DataTable;
            if (dt.Rows.Count > 0)
            {
                dblblDelCust.Text = dt.Rows[0]["TESCARI"].ToString();
            }

            rcdblblGrossTotal.Decimal = NDSDecimal;
            rcdblblGrossTotal.NumberText = Convert.ToDouble(mainDS.DataTable.Rows[0]["BRUTTUTAR"]).ToString();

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

        // This runs after binding, and the bound text must parse as a date in the current culture.
        // With no rows the date label is bound empty and stays so.
        if (dblblDate.Text != string.Empty)
            dblblDate.Text = Convert.ToDateTime(dblblDate.Text).ToShortDateString();
    }
}
