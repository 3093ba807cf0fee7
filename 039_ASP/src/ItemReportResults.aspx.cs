/*
 * Code-behind for a report user control whose compiled markup holds a filter panel, an export
 * toolbar and a ListView of order lines. The type, weight and packaging combo boxes post back on
 * change and refill the dimension boxes from the first row that SqlCommands.GetAKriter returns.
 * ItemDetLoad turns the controls into three SQL condition strings (item, date and order). It
 * passes them, with Session["CariKod"] and Session["doviz_kur"], to a loader chosen by RaporType
 * and product type, then binds the result to lvItemDet. The row binding handlers format the price
 * cells with NDSDecimal.
 */
using System;
using System.Globalization;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.UILayer.UIPOPS;
using System.Data.SqlClient;
using Dorlevel.Data;
using System.Data;
using Lorlato.Core.B2B.Data;

public partial class ItemReportResults : System.Web.UI.UserControl
{
    /// <summary>
    /// Decimal places for the three cells bound from SIPATRA_DOVFIAT, SIPATRA_BF and KALANTUT in
    /// the row binding handlers: 2 when RaporType is Ulke, 5 for any other value.
    /// </summary>
    protected int NDSDecimal
    {
        get { return Convert.ToInt16(RaporType == RaporType.Ulke ? "2" : "5"); }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // The heading is computed only on the first request and is not recomputed on postbacks.
        if (!IsPostBack)
        {
            sipinfo();
        }
    }
    #region Main Methods
    private void sipinfo()
    {
        // Ulke returns early. The remaining checks are independent ifs, so at most one matches,
        // and any other RaporType leaves the h3 as it is in the markup. Every branch reads
        // Session["UserName"], so that key must be set before the first load.
        if (RaporType == RaporType.Ulke)
        {
            SipInfo.InnerText = "Ülkeler Tarim - " + Session["UserName"].ToString();
            return;
        }
        if (RaporType == RaporType.DirekSatis)
        {
            SipInfo.InnerText = "Doğrudan Satışlar - " + Session["UserName"].ToString();
        }
        if (RaporType == RaporType.TusSipOtomasyon)
        {
            SipInfo.InnerText = "Sipariş Otomasyon (Üretim Hesabı) - " + Session["UserName"].ToString();
        }
        if (RaporType == RaporType.TusSipOtomasyonBakiyeler)
        {
            SipInfo.InnerText = "Sipariş Otomasyon (Bakiyeler) - " + Session["UserName"].ToString();
        }
        if (RaporType == RaporType.TusSipOtomasyonErtelenen)
        {
            SipInfo.InnerText = "Sipariş Otomasyon(Ertelenenler) - " + Session["UserName"].ToString();
        }
        if (RaporType == RaporType.TusSipOtomasyonTumSiparisler)
        {
            SipInfo.InnerText = "Sipariş Otomasyon(Tüm Siparişler) - " + Session["UserName"].ToString();
        }

    }
    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'K becomes
    /// O''K. Null becomes an empty string.
    /// </summary>
    private static string EscapeSqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
    /// <summary>
    /// Numeric inputs are re-emitted from a parsed decimal in invariant culture, so only a dot
    /// decimal separator parses. "80" gives 80 and " 12.50 " gives 12.50. "1,5" or any text fails
    /// and yields the SQL word NULL.
    /// </summary>
    private static string SqlNumber(string value)
    {
        decimal number;
        if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            return number.ToString(CultureInfo.InvariantCulture);
        return "NULL";
    }
    /// <summary>
    /// Init runs before view state and posted values are loaded, so the criteria read here are the
    /// markup defaults, such as order kind H.
    /// </summary>
    protected void ItemReportResults_Init(object sender, EventArgs e)
    {
        ItemDetLoad();
    }
    /// <summary>
    /// On a product-type change, the criteria lookup is filtered on all six current inputs. When a
    /// row matches, all six of its values are copied back into the inputs, so the weight and
    /// packaging follow the first matching row.
    /// </summary>
    protected void cmbUrunCesidi_SelectedIndexChanged(object sender, EventArgs e)
    {
        string filter = "";
        if (cmbUrunCesidi.SelectedValue != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "URUNCESIDI = '" + EscapeSqlText(cmbUrunCesidi.SelectedValue) + "'", "AND");
        if (cmbGramaj.SelectedValue != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "GRAMAJ = " + SqlNumber(cmbGramaj.SelectedValue), "AND");
        if (cmbAmbalaj.SelectedValue != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "AMBALAJ = '" + EscapeSqlText(cmbAmbalaj.SelectedValue) + "'", "AND");
        if (txtGenislik.Text != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "GENISLIK = " + SqlNumber(txtGenislik.Text), "AND");
        if (txtEn.Text != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "EN = " + SqlNumber(txtEn.Text), "AND");
        if (txtBoy.Text != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "BOY = " + SqlNumber(txtBoy.Text), "AND");
        // The condition is empty when every input is blank. Column names here carry no table
        // alias, unlike those in PrepareItemCriteria.
        DataSet ds = SqlCommands.GetAKriter(filter);
        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                cmbUrunCesidi.SelectedValue = ds.Tables[0].Rows[0]["URUNCESIDI"].ToString();
                cmbGramaj.SelectedValue = ds.Tables[0].Rows[0]["GRAMAJ"].ToString();
                cmbAmbalaj.SelectedValue = ds.Tables[0].Rows[0]["AMBALAJ"].ToString();
                txtEn.Text = ds.Tables[0].Rows[0]["EN"].ToString();
                txtBoy.Text = ds.Tables[0].Rows[0]["BOY"].ToString();
                txtGenislik.Text = ds.Tables[0].Rows[0]["GENISLIK"].ToString();
            }
        }
    }
    /// <summary>
    /// Same lookup as the product-type handler, but only the three dimension boxes are overwritten,
    /// so the combo selections stay as chosen.
    /// </summary>
    protected void cmbGramaj_SelectedIndexChanged(object sender, EventArgs e)
    {
        string filter = "";
        if (cmbUrunCesidi.SelectedValue != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "URUNCESIDI = '" + EscapeSqlText(cmbUrunCesidi.SelectedValue) + "'", "AND");
        if (cmbGramaj.SelectedValue != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "GRAMAJ = " + SqlNumber(cmbGramaj.SelectedValue), "AND");
        if (cmbAmbalaj.SelectedValue != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "AMBALAJ = '" + EscapeSqlText(cmbAmbalaj.SelectedValue) + "'", "AND");
        if (txtGenislik.Text != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "GENISLIK = " + SqlNumber(txtGenislik.Text), "AND");
        if (txtEn.Text != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "EN = " + SqlNumber(txtEn.Text), "AND");
        if (txtBoy.Text != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "BOY = " + SqlNumber(txtBoy.Text), "AND");
        DataSet ds = SqlCommands.GetAKriter(filter);
        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtEn.Text = ds.Tables[0].Rows[0]["EN"].ToString();
                txtBoy.Text = ds.Tables[0].Rows[0]["BOY"].ToString();
                txtGenislik.Text = ds.Tables[0].Rows[0]["GENISLIK"].ToString();
            }
        }
    }
    /// <summary>
    /// Identical to cmbGramaj_SelectedIndexChanged. A change to the filter building in any of the
    /// three handlers has to be repeated in the other two.
    /// </summary>
    protected void cmbAmbalaj_SelectedIndexChanged(object sender, EventArgs e)
    {
        string filter = "";
        if (cmbUrunCesidi.SelectedValue != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "URUNCESIDI = '" + EscapeSqlText(cmbUrunCesidi.SelectedValue) + "'", "AND");
        if (cmbGramaj.SelectedValue != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "GRAMAJ = " + SqlNumber(cmbGramaj.SelectedValue), "AND");
        if (cmbAmbalaj.SelectedValue != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "AMBALAJ = '" + EscapeSqlText(cmbAmbalaj.SelectedValue) + "'", "AND");
        if (txtGenislik.Text != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "GENISLIK = " + SqlNumber(txtGenislik.Text), "AND");
        if (txtEn.Text != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "EN = " + SqlNumber(txtEn.Text), "AND");
        if (txtBoy.Text != "") filter = SqlCommands.AppendToStringWithSeperator(filter, "BOY = " + SqlNumber(txtBoy.Text), "AND");
        DataSet ds = SqlCommands.GetAKriter(filter);
        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtEn.Text = ds.Tables[0].Rows[0]["EN"].ToString();
                txtBoy.Text = ds.Tables[0].Rows[0]["BOY"].ToString();
                txtGenislik.Text = ds.Tables[0].Rows[0]["GENISLIK"].ToString();
            }
        }
    }
    private string PrepareItemCriteria()
    {
        string strItem = "";
        // With cbAll checked the method returns an empty string and no item condition is applied.
        // Otherwise the conditions use the V. alias and are appended in the order type, GRAMAJ,
        // AMBALAJ, GENISLIK, BOY, EN.
        if (!cbAll.Checked)
        {
            // This fixed condition is added first when cbAll is unchecked and no product type is
            // selected. Every user selection below is ANDed with it.
            if (cmbUrunCesidi.SelectedValue == "") strItem = SqlCommands.AppendToStringWithSeperator(strItem, string.Format("V.URUNCESIDI = 'K079'"), "AND");
            else strItem = SqlCommands.AppendToStringWithSeperator(strItem, string.Format("V.URUNCESIDI='" + EscapeSqlText(cmbUrunCesidi.SelectedValue) + "'"), "AND");
            if (cmbGramaj.SelectedValue != "") strItem = SqlCommands.AppendToStringWithSeperator(strItem, string.Format("V.GRAMAJ=" + SqlNumber(cmbGramaj.SelectedValue)), "AND");
            if (cmbAmbalaj.SelectedValue != "") strItem = SqlCommands.AppendToStringWithSeperator(strItem, string.Format("V.AMBALAJ='" + EscapeSqlText(cmbAmbalaj.SelectedValue) + "'"), "AND");
            if (txtGenislik.Text != "") strItem = SqlCommands.AppendToStringWithSeperator(strItem, string.Format("V.GENISLIK = " + SqlNumber(txtGenislik.Text)), "AND");
            if (txtBoy.Text != "") strItem = SqlCommands.AppendToStringWithSeperator(strItem, string.Format("V.BOY = " + SqlNumber(txtBoy.Text)), "AND");
            if (txtEn.Text != "") strItem = SqlCommands.AppendToStringWithSeperator(strItem, string.Format("V.EN = " + SqlNumber(txtEn.Text)), "AND");
        }
        return strItem;
    }
    
    private string PrepareDateCriteria()
    {
        string strDateCriteria = "";
        // Both bounds are inclusive and either may be left empty. The text from ToUIString is
        // inserted as returned, with no quoting added here.
        if (!rcdateLB.IsEmpty())
            strDateCriteria = SqlCommands.AppendToStringWithSeperator(strDateCriteria, String.Format("F.SIPARISTARIHI >= {0}", rcdateLB.ToUIString()), "AND");
        if (!rcdateUB.IsEmpty())
            strDateCriteria = SqlCommands.AppendToStringWithSeperator(strDateCriteria, String.Format("F.SIPARISTARIHI <= {0}", rcdateUB.ToUIString()), "AND");
        return strDateCriteria;
    }
    private string PrepareOrderCriteria()
    {
        string strOrderCriteria = "";
        // Order numbers are compared as quoted text, so the range follows string order, not
        // numeric order.
        if (!rctxtOrderNoLB.IsEmpty())
            strOrderCriteria = SqlCommands.AppendToStringWithSeperator(strOrderCriteria, "F.FATIRS_NO >= '" + EscapeSqlText(rctxtOrderNoLB.Text) + "'", "AND");
        if (!rctxtOrderNoUB.IsEmpty())
            strOrderCriteria = SqlCommands.AppendToStringWithSeperator(strOrderCriteria, "F.FATIRS_NO <= '" + EscapeSqlText(rctxtOrderNoUB.Text) + "'", "AND");
        // The markup items are H (selected by default), K and an empty value. H adds the
        // open-order test, K adds the closed test, and the empty value adds nothing.
        switch (rccomboOrderKind.SelectedValue)
        {
            case "H":
                strOrderCriteria = SqlCommands.AppendToStringWithSeperator(strOrderCriteria, String.Format("(F.INCKEYNO > 0 AND F.KAPATILDI <> 1)"), "AND");
                break;
            case "K":
                strOrderCriteria = SqlCommands.AppendToStringWithSeperator(strOrderCriteria, String.Format("F.KAPATILDI = 1"), "AND");
                break;
            default:
                break;
        }
        return strOrderCriteria;
    }
    private void ItemDetLoad()
    {
        DataSet dsItemDetail;
        string text = "";
        text = cmbUrunCesidi.SelectedValue;
        // A combo value of Hepsi is treated the same as no selection.
        if (text.Equals("Hepsi")) text = "";
        // For Ulke the product type is ignored and LoadFromItemUlkeTar is used. The inner switch
        // has only that one case.
        if (RaporType == RaporType.Ulke)
        {
            switch (RaporType)
            {
                case RaporType.Ulke:
                    dsItemDetail = SqlCommands.LoadFromItemUlkeTar(PrepareItemCriteria(), PrepareDateCriteria(), PrepareOrderCriteria(), Session["CariKod"].ToString(),Convert.ToDouble(Session["doviz_kur"]));
                    lvItemDet.DataSource = dsItemDetail;
                    lvItemDet.DataBind();
                    break;
            }
        }
        else
        {
            // Codes K011, K013, K001 and K034 go to LoadFromItemSipiyas, an empty value goes to
            // LoadFromItemSipKyo, and any other code goes to LoadFromItemCymero. When the selected
            // value is empty, PrepareItemCriteria still adds its fixed type condition unless cbAll
            // is checked.
            switch (text)
            {
                case "K011":
                case "K013":
                case "K001":
                case "K034":
                    dsItemDetail = SqlCommands.LoadFromItemSipiyas(PrepareItemCriteria(), PrepareDateCriteria(), PrepareOrderCriteria(), Session["CariKod"].ToString(),Convert.ToDouble(Session["doviz_kur"]));
                    break;
                case "":
                    dsItemDetail = SqlCommands.LoadFromItemSipKyo(PrepareItemCriteria(), PrepareDateCriteria(), PrepareOrderCriteria(), Session["CariKod"].ToString(),Convert.ToDouble(Session["doviz_kur"]));
                    break;
                default:
                    dsItemDetail = SqlCommands.LoadFromItemCymero(PrepareItemCriteria(), PrepareDateCriteria(), PrepareOrderCriteria(), Session["CariKod"].ToString(), Convert.ToDouble(Session["doviz_kur"]));
                    break;
            }
            lvItemDet.DataSource = dsItemDetail;
            lvItemDet.DataBind();
        }

    }
    #endregion
    #region EventMethods
    protected void btnReport_Click(object sender, EventArgs e)
    {
        ItemDetLoad();
        // The heading set by sipinfo is cleared once a report has been loaded.
        SipInfo.InnerText = "";
    }

    #endregion

    #region EventMethods
    protected void lvItemDet_ItemDataBound(object sender, ListViewItemEventArgs e)
    {
        Label lblAne = ((Label)e.Item.FindControl("lblRefekans"));
        Label lblAne1 = ((Label)e.Item.FindControl("lblIsEmriİle"));
        Label lblAne2 = ((Label)e.Item.FindControl("lblFatura"));
        HyperLink hlSipNo = ((HyperLink)e.Item.FindControl("hlSipNo"));
        HtmlControl row = (HtmlControl)e.Item.FindControl("trSipHeader");
        HyperLink _hlSipNo = (HyperLink)e.Item.FindControl("_hlSipNo");
        // FindControl returns null for IDs not present in the item, so branch order sets priority.
        // The first label found among lblRefekans, lblIsEmriİle and lblFatura hides trSipHeader
        // and points _hlSipNo at a sales page, passing that label's text as FormNo. If none is
        // found but both links exist, _hlSipNo is hidden.
        if (lblAne != null)
        {
            row.Visible = false;
            _hlSipNo.NavigateUrl = "..\\..\\..\\cymero\\sales\\salesorderpodprp.aspx?FormNo=" + lblAne.Text;
        }
        else if (lblAne1 != null)
        {
            row.Visible = false;
            _hlSipNo.NavigateUrl = "..\\..\\..\\cymero\\sales\\salesnonmolaspod.aspx?FormNo=" + lblAne1.Text;
        }
        else if (lblAne2 != null)
        {
            row.Visible = false;
            _hlSipNo.NavigateUrl = "..\\..\\..\\cymero\\sales\\salesinvoicepod.aspx?FormNo=" + lblAne2.Text;
        }
        else if (hlSipNo != null && _hlSipNo != null)
        {
            _hlSipNo.Visible = false;
        }
    }
    #endregion

    protected void tlbExportBar_ButtonClicked(object sender, Infragistics.WebUI.UltraWebToolbar.ButtonClickedEventArgs e)
    {
        // The keys match the toolbar buttons defined in the markup. The toolbar is a
        // PostBackTrigger of the conditional UpdatePanel, so a click causes a full postback whose
        // response can be replaced by a download.
        switch (e.Button.Key)
        {
            case "btnXLS":
                ExportManager.ExportToExcel("LVITEMDET");

                break;
            case "btnPDF":
                ExportManager.ExportToPDF();

                break;
            case "btnWord":

                // The Word branch clears buffered output and marks the response as an attachment
                // named Raporsonucu.doc. It renders the page into an in-memory writer only when no
                // master page file is set, then calls WordDocument.
                Page.Response.ClearContent();

                Page.Response.ContentType = "application/msword";

                Page.Response.AddHeader("Content-Disposition", "attachment;filename=" + "Raporsonucu" + ".doc");

                StringWriter stringWrite = new StringWriter();

                HtmlTextWriter htmlWrite = new HtmlTextWriter(stringWrite);

                if ((Page.MasterPageFile == null) || (String.IsNullOrEmpty(Page.MasterPageFile)))
                    Page.RenderControl(htmlWrite);

                WordDocument();

                break;
        }
    }
    private void WordDocument()
    {
    }

}
