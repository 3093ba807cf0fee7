/*
 * Renders one order record from mainDS. DoFormLoad hooks the data source events, and DoDataBind
 * then moves to the last row and reads the nested UISIPATRA table from that record. It binds that
 * table to dlItems and builds statusHT first, so each bound item can show a running number and a
 * status looked up by STOK_KODU. It also replaces the customer label with code plus name and fills
 * four amount labels. OnPreRender shortens the bound date text.
 */
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Database;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.VELTANEX;
using Dorlevel.Core;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Dorlevel.Data;
using Dorlevel.WEB.UI.Common;

[BWFProgram(1)]
[BWFModule(44)]
public partial class VeltanexOrderEmail : B2BContainerPage
{
    /// <summary>
    /// Running row number, incremented per bound data row; nothing here resets it to zero.
    /// </summary>
    int itemNo = 0;

    protected int NDSDecimal
    {
        get
        {
            return this.NDS[NDSType.FiyatKDV];
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        this.mainDS.OnBeforeInvoke += new OnBeforeInvoke(this.mainDS_OnBeforeInvoke);
        this.mainDS.OnCollectActiveMembers += new OnCollectActiveMembers(this.mainDS_OnCollectActiveMembers);
        this.mainDS.OnDataChange += new OnDataChange(this.mainDS_OnDataChange);
        B2BWebHelper.PrepareDS(this.mainDS, this);
    }

    private void mainDS_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
    }

    private void mainDS_OnCollectActiveMembers(List<string> memberList)
    {
        // UISIPATRA is the member DoDataBind later reads from the record as a nested DataTable.
        memberList.Add("UISIPATRA");
        memberList.Add("TBLFATUEK");
    }

    private void mainDS_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        // Hashtable.Add throws if allParams already holds a MemberName key.
        allParams.Add("MemberName", "UISIPATRA");
    }

    protected override void setInterfaces()
    {
    }

    protected void dlItems_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        // Header, footer and separator items are skipped, so numbering counts only data rows.
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            itemNo++;
            ((Label)e.Item.FindControl("lblItemNo")).Text = itemNo.ToString();
            string itemCode = ((Label)e.Item.FindControl("lblItemCode")).Text;
            ((Label)e.Item.FindControl("lblItemStatus")).Text = RCCoreLib.Assigned(statusHT[itemCode]) ? statusHT[itemCode].ToString() : "";
        }
    }

    Hashtable statusHT;
    protected void prepareItemStatusHT(DataTable dtItems)
    {
        statusHT = new Hashtable();
        string itemCode = "";
        string[] stokKoduArr = new string[dtItems.Rows.Count];
        // Each code is wrapped in single quotes with inner quotes doubled, and null becomes empty;
        // codes A and O'K give 'A','O''K'.
        var stokKoduEnum = dtItems.AsEnumerable().Select(r => "'" + (r.Field<string>("STOK_KODU") ?? "").Replace("'", "''") + "'");
        stokKoduArr = stokKoduEnum.ToArray();
        string stokKodu = string.Join(",", stokKoduArr);
        DataTable dtStatus = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", "SELECT STOK_KODU,KOD4.GRUP_ISIM KOD4_ISIM FROM  TBLSTSABIT STSABIT\r\n            LEFT OUTER JOIN TBLSTOKKOD4 KOD4 ON KOD4.GRUP_KOD = STSABIT.KOD_4\r\n            WHERE STOK_KODU IN (" + stokKodu + ")") as DataTable;
        foreach (DataRow dr in dtStatus.Rows)
        {
            itemCode = Convert.ToString(dr["STOK_KODU"]);
            // If the query returns a code twice, the later row's value overwrites the earlier.
            statusHT[itemCode] = Convert.ToString(dr["KOD4_ISIM"]);
        }
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();
        this.mainDS.Navigate(DBNavigation.dbLast_Row);
        if (mainDS.DataTable.Rows.Count > 0)
        {
            DataTable dtItems = mainDS.DataTable.Rows[0]["UISIPATRA"] as DataTable;
            dlItems.DataSource = dtItems;
            // Built before DataBind because dlItems_ItemDataBound reads statusHT during binding.
            prepareItemStatusHT(dtItems);
            dlItems.DataBind();
            // Looks up the bound customer code; on a match the label becomes "code - name",
            // otherwise it keeps the code.
            DataTable dtCarisablon = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", "SELECT CARI_KOD + ' - ' + CARI_ISIM TESCARI FROM CASABIT WHERE CARI_KOD='" + dblblDelCust.Text.Replace("'", "''") + "'") as DataTable;
            if (dtCarisablon.Rows.Count > 0) dblblDelCust.Text = dtCarisablon.Rows[0]["TESCARI"].ToString();
            rcdblblGrossTotalVat.Decimal = NDSDecimal;
            // Sum of BRUTTUTAR and KDV, e.g. 100 and 18 display as 118.
            rcdblblGrossTotalVat.NumberText = (Convert.ToDouble(mainDS.DataTable.Rows[0]["BRUTTUTAR"]) + Convert.ToDouble(mainDS.DataTable.Rows[0]["KDV"])).ToString();

            rcdblblPartDis.Decimal = NDSDecimal;
            rcdblblPartDis.NumberText = (Convert.ToDouble(mainDS.DataTable.Rows[0]["SAT_ISKT"])).ToString();

            rcdblblCampDis.Decimal = NDSDecimal;
            rcdblblCampDis.NumberText = (Convert.ToDouble(mainDS.DataTable.Rows[0]["GEN_ISK1T"])).ToString();

            rcdblblTotal.Decimal = NDSDecimal;
            rcdblblTotal.NumberText = (Convert.ToDouble(mainDS.DataTable.Rows[0]["GENELTOPLAM"])).ToString();
        }
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Runs after binding so it sees the bound text; Convert.ToDateTime throws if the text is
        // not a parsable date.
        if (!string.IsNullOrEmpty(dblblDate.Text))
            dblblDate.Text = Convert.ToDateTime(dblblDate.Text).ToShortDateString();
    }
}
