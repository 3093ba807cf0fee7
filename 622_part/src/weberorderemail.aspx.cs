/*
 * Renders one order as an email-style page: a header record with its order lines and totals, plus
 * customer and delivery names looked up by code. On load, the data source is told to collect the
 * UISIPATRA and TBLFATUEK members, and every invoke passes UISIPATRA as MemberName. DoDataBind
 * takes the first header row, binds its nested UISIPATRA table to dlItems and fills the total
 * labels. Each bound line then passes through dlItems_ItemDataBound, which splits packed
 * hidden-field strings into per-line values. OnPreRender appends name and city to the two customer
 * labels, reformats the dates and turns flag codes into Turkish text.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Core;



[BWFProgram(1)]
[BWFModule(44)]
public partial class QuatazaOrderEmail : B2BContainerPage
{
    /// <summary>
    /// Decimal precision for price amounts, read from the NDS settings; DoDataBind gives it to each
    /// total label as its Decimal property.
    /// </summary>
    protected int NDSDecimal
    {
        get { return NDS[Dorlevel.Data.NDSType.Price]; }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        mainDS.OnBeforeInvoke += new OnBeforeInvoke(mainDS_OnBeforeInvoke);
        mainDS.OnCollectActiveMembers += new OnCollectActiveMembers(mainDS_OnCollectActiveMembers);
        B2BWebHelper.PrepareDS(mainDS, this);

    }


    /// <summary>
    /// Lists the nested members to load. DoDataBind reads both UISIPATRA and TBLFATUEK as
    /// DataTables from the first row, so each must be listed here.
    /// </summary>
    private void mainDS_OnCollectActiveMembers(System.Collections.Generic.List<string> memberList)
    {
        memberList.Add("UISIPATRA");
        memberList.Add("TBLFATUEK");
    }


    /// <summary>
    /// Adds MemberName to the parameters of each invoke; Hashtable.Add throws if that key is
    /// already present in allParams.
    /// </summary>
    private void mainDS_OnBeforeInvoke(Dorlevel.Database.DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "UISIPATRA"); // Mutlaka CollectActiveMembers'da da olacak
    }

    /// <summary>
    /// Running 1-based line number shown in lblItemNo. It starts at 0 for each page instance and
    /// rises once per item or alternating item, so it follows binding order.
    /// </summary>
    private int itemNo = 0;

    protected override void setInterfaces()
    {
        
    }

    protected void dlItems_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        // Search on the item templates of the DataList.
        if ((e.Item.ItemType == ListItemType.Item) |
           (e.Item.ItemType == ListItemType.AlternatingItem))
        {

            itemNo = itemNo + 1;
            RCDBLabel lblItemNo = (RCDBLabel)e.Item.FindControl("lblItemNo");
            lblItemNo.Text = itemNo.ToString();

            // Values are read as strings from hidden fields. The numeric ones go through Convert,
            // which uses the current culture and throws on empty or non-numeric text.
            string zd67 = ((HiddenField)e.Item.FindControl("hdnEksIsk")).Value;
            string zd63 = ((HiddenField)e.Item.FindControl("hdnOdeGun")).Value;
            string henusdate = ((HiddenField)e.Item.FindControl("hdnOdeTar")).Value;
            double zd64 = 0;
            double zd66 = 0;
            int extDue = 0;
            string zd6A = string.Empty;
            string parNo = string.Empty;
            string ureTar = string.Empty;

            string ekAlan = ((HiddenField)e.Item.FindControl("hdnEkAlan")).Value;
            // When hdnEkAlan is unassigned, the parsed values keep their defaults: zd64, zd66 and
            // extDue stay 0, so the derived labels show the unreduced hdnEksIsk and hdnOdeGun
            // values.
            if (Dorlevel.Core.RCCoreLib.Assigned(ekAlan))
            {
                // Worked example: hdnEksIsk "12" with parsed zd64 5 and zd66 3 gives lblZd63 = 12
                // - (5 + 3) = 4, and hdnOdeGun "30" with extDue 10 gives lblZd67 = 30 - 10 = 20.
                parseAddField(ekAlan, out zd64, out zd66, out zd6A, out extDue, out parNo, out ureTar);
            }

            ((RCDBNumberLabel)e.Item.FindControl("lblZd63")).NumberText = Convert.ToString(Convert.ToDouble(zd67) - (Convert.ToDouble(zd64) + Convert.ToDouble(zd66)));
            ((RCDBNumberLabel)e.Item.FindControl("lblZd67")).NumberText = Convert.ToString(Convert.ToInt32(zd63) - Convert.ToInt32(extDue));
            ((RCDBNumberLabel)e.Item.FindControl("lblZd64")).NumberText = Convert.ToString(Convert.ToDouble(zd64));
            ((RCDBNumberLabel)e.Item.FindControl("lblZd66")).NumberText = Convert.ToString(Convert.ToDouble(zd66));
            ((RCDBNumberLabel)e.Item.FindControl("lblEkVal")).NumberText = Convert.ToString(Convert.ToInt32(extDue));

            ((RCDBLabel)e.Item.FindControl("lblZd6A")).Text = translate(zd6A);

            string ekAlan1 = ((HiddenField)e.Item.FindControl("hdnEkAlan1")).Value;
            string renkDev = string.Empty;
            string acik = string.Empty;
            string sabVad = string.Empty;

            if (Dorlevel.Core.RCCoreLib.Assigned(ekAlan1))
            {
                parseAddField1(ekAlan1, out renkDev, out sabVad, out acik);
            }

            ((RCDBLabel)e.Item.FindControl("lblRenDev")).Text = translate(renkDev);
            ((RCDBLabel)e.Item.FindControl("lblParNo")).Text = parNo;
            ((RCDBLabel)e.Item.FindControl("lblUreTar")).Text = ureTar;
            ((RCDBLabel)e.Item.FindControl("lblAcik")).Text = acik;
            ((RCDBLabel)e.Item.FindControl("lblSabVad")).Text = translate(sabVad);
            // The date from hdnOdeTar is shown only when sabVad is "E"; otherwise lblOdeTar is
            // left as the template set it.
            if (sabVad.Equals("E"))
                ((RCDBLabel)e.Item.FindControl("lblOdeTar")).Text = Convert.ToDateTime(henusdate).ToString("dd.MM.yyyy");

            string bf = ((HiddenField)e.Item.FindControl("hdnBf")).Value;
            ((RCDBLabel)e.Item.FindControl("lblBf")).Text = Convert.ToDouble(bf).ToString("f2");

            string nf = ((HiddenField)e.Item.FindControl("hdnNf")).Value;
            ((RCDBLabel)e.Item.FindControl("lblNf")).Text = Convert.ToDouble(nf).ToString("f2");

            double mik = 0;
            // The quantity is read back from the already bound lblMik text, and lblNt is nf times
            // that quantity, e.g. nf 3 and quantity 4 give "12.00".
            mik = Convert.ToDouble(((RCDBNumberLabel)e.Item.FindControl("lblMik")).Text);
            ((RCDBLabel)e.Item.FindControl("lblNt")).Text = Convert.ToDouble(Convert.ToDouble(nf) * mik).ToString("f2");
        }
    }



    protected override void DoDataBind()
    {
        base.DoDataBind();

        // Only the first header row is used. With no rows nothing is bound, and the totals keep
        // whatever the markup gave them.
        mainDS.Navigate(Dorlevel.Database.DBNavigation.First);

        if (mainDS.DataTable.Rows.Count > 0)
        {
            // The order lines are a DataTable stored in the UISIPATRA column of the header row;
            // binding it fires dlItems_ItemDataBound once per line.
            dlItems.DataSource = mainDS.DataTable.Rows[0]["UISIPATRA"] as DataTable; ;
            dlItems.DataBind();

            // Decimal is set from NDSDecimal on each label, while the Text itself is always
            // formatted with two decimals.
            rcdblblGrossTotal.Decimal = NDSDecimal;
            rcdblblGrossTotal.Text = Convert.ToDouble(mainDS.DataTable.Rows[0]["BRUTTUTAR"]).ToString("f2");
            rcdblblPartDis.Decimal = NDSDecimal;
            rcdblblPartDis.Text = Convert.ToDouble(mainDS.DataTable.Rows[0]["SAT_ISKT"]).ToString("f2");
            rcdblblSubTotal.Decimal = NDSDecimal;
            rcdblblSubTotal.Text = Convert.ToDouble(mainDS.DataTable.Rows[0]["SUBTOTAL"]).ToString("f2");
            rcdblblTotVAT.Decimal = NDSDecimal;
            rcdblblTotVAT.Text = Convert.ToDouble(mainDS.DataTable.Rows[0]["KDV"]).ToString("f2");
            rcdblblTotal.Decimal = NDSDecimal;
            rcdblblTotal.Text = Convert.ToDouble(mainDS.DataTable.Rows[0]["GENELTOPLAM"]).ToString("f2");
            rcdblblNakMal.Decimal = NDSDecimal;
            rcdblblNakMal.Text = Convert.ToDouble(mainDS.DataTable.Rows[0]["FAT_ALTM1"]).ToString("f2");
            // TBLFATUEK must hold a DataTable with at least one row, because ACIK3 is read from
            // its first row without a count check.
            DataTable tblo2 = mainDS.DataTable.Rows[0]["TBLFATUEK"] as DataTable;
            rcdblblTopAgi.Decimal = NDSDecimal;
            rcdblblTopAgi.Text = Convert.ToDouble(tblo2.Rows[0]["ACIK3"]).ToString("f2");
        }
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }


    protected override void OnPreRender(EventArgs e)
    {
        // Expects dblblCustId and dblblDelCust to already hold customer codes, which the lookups
        // below use as CARI_KOD.
        base.OnPreRender(e);

        // cari isim
        String sql = "SELECT CA.CARI_ISIM CARI_ISIM, SE.SEHIRADI SEHIR FROM CASABIT CA LEFT OUTER JOIN DORLEVEL..SEHIRSABIT SE " +
                     " ON (CAST(CA.CARI_IL AS INT) = CAST(SE.SEHIRKODU AS INT)) " +
                     " WHERE CARI_KOD = '" + escapeSql(dblblCustId.Text) + "'";

        // The lookup must return a row, since Rows[0] is read directly. The left outer join keeps
        // the customer when no city matches, and Convert.ToString turns that DBNull into an empty
        // string, e.g. "C01" becomes "C01 - name - ".
        DataTable tblo = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sql) as DataTable;

        dblblCustId.Text = dblblCustId.Text + " - " + Convert.ToString(tblo.Rows[0]["CARI_ISIM"]);
        dblblCustId.Text = dblblCustId.Text + " - " + Convert.ToString(tblo.Rows[0]["SEHIR"]);


        // sevkiyat adresi
        sql = "SELECT CA.CARI_ISIM CARI_ISIM, SE.SEHIRADI SEHIR FROM CASABIT CA LEFT OUTER JOIN DORLEVEL..SEHIRSABIT SE " +
                   " ON (CAST(CA.CARI_IL AS INT) = CAST(SE.SEHIRKODU AS INT)) " +
                   " WHERE CARI_KOD = '" + escapeSql(dblblDelCust.Text) + "'";

        tblo = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", sql) as DataTable;

        dblblDelCust.Text = dblblDelCust.Text + " - " + Convert.ToString(tblo.Rows[0]["CARI_ISIM"]);
        dblblDelCust.Text = dblblDelCust.Text + " - " + Convert.ToString(tblo.Rows[0]["SEHIR"]);


        // Both date labels are parsed and rewritten in the current culture's short date format, so
        // their bound text must be parseable as a date.
        dblblDate.Text = Convert.ToDateTime(dblblDate.Text).ToShortDateString();
        dblblDelDate.Text = Convert.ToDateTime(dblblDelDate.Text).ToShortDateString();

        dblblSevKos.Text = translate(dblblSevKos.Text);
        dblblConOrd.Text = translate(dblblConOrd.Text);
        dblblTamTes.Text = translate(dblblTamTes.Text);
        dblblManSip.Text = translate(dblblManSip.Text);
        dblblRezSip.Text = translate(dblblRezSip.Text);
    }


    /// <summary>
    /// Doubles every single quote, so O'K becomes O''K inside the quoted SQL literal; null becomes
    /// an empty string.
    /// </summary>
    private static string escapeSql(string value)
    {
        return value == null ? string.Empty : value.Replace("'", "''");
    }


    /// <summary>
    /// Maps flag codes to display text. Any other code, including null or empty, falls through
    /// every case and yields an empty string, so unknown flags show as blank labels.
    /// </summary>
    private string translate(string abbr)
    {
        String YesNo = string.Empty;

        switch (abbr)
        {
            case "H":
                YesNo = "Hayır";
                break;
            case "E":
                YesNo = "Evet";
                break;
            case "FR":
                YesNo = "Müşteriye Teslim";
                break;
            case "EN":
                YesNo = "Fabrikadan Teslim";
                break;
            case "TR":
                YesNo = "Tren Teslim";
                break;
        }

        return YesNo;
    }


    /// <summary>
    /// Splits a packed string whose markers must appear in the order !I, !P, #, !E, S#, D#, and
    /// takes each value as the text between one marker and the next. For "!I5!P3#FR!E10S#P1D#X" it
    /// yields zd64 5, zd66 3, zd6A "FR", extDue 10, parNo "P1" and ureTar "X". A missing marker
    /// makes IndexOf return -1, and Remove then throws. Only the first "#" counts, so no "#" may
    /// appear before it.
    /// </summary>
    private void parseAddField(string ekalan, out double zd64, out double zd66, out string zd6A, out int extDue, out string parNo, out string ureTar)
    {
        zd64 = Convert.ToDouble(ekalan.Remove(ekalan.IndexOf("!P")).Substring((ekalan.IndexOf("!I") + 2)));
        zd66 = Convert.ToDouble(ekalan.Remove(ekalan.IndexOf("#")).Substring((ekalan.IndexOf("!P") + 2)));
        zd6A = ekalan.Remove(ekalan.IndexOf("!E")).Substring((ekalan.IndexOf("#") + 1));
        extDue = Convert.ToInt32(ekalan.Remove(ekalan.IndexOf("S#")).Substring((ekalan.IndexOf("!E") + 2)));
        parNo = ekalan.Remove(ekalan.IndexOf("D#")).Substring((ekalan.IndexOf("S#") + 2));
        ureTar = ekalan.Substring((ekalan.IndexOf("D#") + 2));
    }

    /// <summary>
    /// Uses the same scheme with the markers #, ? and `. For example, "A#FR?E`note" yields renkDev
    /// "FR", sabVad "E" and acik "note", and any text before the first # is dropped.
    /// </summary>
    private void parseAddField1(string ekalan1, out string renkDev, out string sabVad, out string acik)
    {
        renkDev = ekalan1.Remove(ekalan1.IndexOf("?")).Substring((ekalan1.IndexOf("#") + 1));
        sabVad = ekalan1.Remove(ekalan1.IndexOf("`")).Substring((ekalan1.IndexOf("?") + 1));
        acik = ekalan1.Substring((ekalan1.IndexOf("`") + 1));
    }
}
