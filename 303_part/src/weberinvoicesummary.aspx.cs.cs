/*
 * Shows one invoice's details for a date passed as the "id" query value. On the first request,
 * Page_Load finds the first invoice record with that date, the dealer user whose ACCOUNT equals
 * the invoice's SOLDTO_ID, and a delivery record for the invoice's order and that account. It
 * fills the header and total labels and binds the item rows for the current user to dlItems. It
 * then asks SAPWEB for the invoice PDF, saves it under a folder keyed by tax number, and points
 * the irsRapor link at an image beside it. ItemCreated styles the grid's edit and pager rows as
 * the grid builds them.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using systemsettings;
using Nova;
using System.Drawing;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.IO;

public partial class QuatazaInvoiceSummary : System.Web.UI.Page
{
    /// <summary>
    /// Read from Session on the first request; it is only compared with "TR" to pick the warning
    /// text.
    /// </summary>
    protected string Language;
    protected SqlConnection conn;
    public static int g_INVOICE_COUNT = 0;
    public static string g_INVOICE_NO_ARRAY = "";
    /// <summary>
    /// One instance per page object, used once to fetch the invoice PDF.
    /// </summary>
    WEBRFC SAPWEB = new WEBRFC();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Everything below runs only on the initial request; a postback does not run these queries
        // again.
        if (!IsPostBack)
        {
            Language = Session["LANGUAGE"].ToString();
            if (Request.QueryString["id"] != null)
            {
                // The id is read as a date: it is cleaned, parsed, and formatted as year-month-day
                // text, which is then compared with SALE_BILLING_INVOICE_RECORD_DATE.
                var model = CmnFns.UR_GetFormattedDate(CmnFns.CLEAR_SQL_INJECTION(Request.QueryString["id"])).ToString("yyyy-MM-dd");
                // Only the first match is used, so when several invoices share the date, one of
                // them is shown.
                var invoice = (from x in CmnFns.Quataza.SALES_AND_DISTRIBUTION_BILLING_INVOICE_RECORD
                               where x.SALE_BILLING_INVOICE_RECORD_DATE == model

                               select x).FirstOrDefault();

                if (invoice != null)
                {

                    var d_user = (from x in CmnFns.Quataza.DEALER_USERS
                                  where x.ACCOUNT == invoice.SOLDTO_ID
                                  select x).FirstOrDefault();
                    // The delivery must match both the invoice's order number (SDDOCUMENT_NO) and
                    // the dealer account held in YONETIM_BLOGU.
                    var delivery = (from x in CmnFns.Quataza.LOGISTICS_EXECUTION_ORDER_RECORD
                                    where x.SALE_ORDER_NO == invoice.SDDOCUMENT_NO && x.YONETIM_BLOGU == d_user.ACCOUNT

                                    select x).FirstOrDefault();



                    // Holds the chosen delivery in both branches; the shipment labels and the item
                    // query below read from it.
                    LOGISTICS_EXECUTION_ORDER_RECORD deliveryObject2;
                    if (delivery == null)
                    {
                        var deliverylist = (from x in CmnFns.Quataza.LOGISTICS_EXECUTION_ORDER_RECORD
                                            where x.SALE_ORDER_NO == invoice.SDDOCUMENT_NO && x.YONETIM_BLOGU == d_user.ACCOUNT

                                            select x).ToList();
                        deliveryObject2 = deliverylist.Last();
                        Label5.Text = deliveryObject2.DELIVERY_RECEIVED_CODE;
                        Label6.Text = deliveryObject2.DELIVERY_RECEIVED_NAME;
                        Label7.Text = deliveryObject2.DELIVERY_RECEIVED_ADRESS;

                    }
                    else
                    {
                        Label5.Text = delivery.DELIVERY_RECEIVED_CODE;
                        Label6.Text = delivery.DELIVERY_RECEIVED_NAME;
                        Label7.Text = delivery.DELIVERY_RECEIVED_ADRESS;
                        deliveryObject2 = delivery;
                    }
                    // Label3 sits inside the irsRapor anchor, so the shipment number is the
                    // visible text of the link whose HRef is set further down.
                    Label1.Text = invoice.SALE_BILLING_INVOICE_RECORD_DATE.ToString();
                    Label2.Text = invoice.SALE_BILLING_INVOICE_RECORD_NO.ToString();
                    Label3.Text = deliveryObject2.SHIPMENT_INFICATE_NO.ToString();
                    Label4.Text = deliveryObject2.SHIPMENT_DATE.ToString();
                    // These are the three rows of the totals table: total, VAT and grand total.
                    Label8.Text = invoice.TOTAL_TXI.ToString();
                    Label9.Text = invoice.TOTAL_VAT.ToString();
                    Label10.Text = invoice.TOTAL.ToString();

                    // The connection is opened before the item query and closed at the end of this
                    // branch, after the PDF handling.
                    ConnectionClass.Open(ref conn);
                    // The aliases must match the grid's DataField names. BRUT_FIYAT1 is list price
                    // times billed quantity, for example 12.5 × 4 = 50, before the N_TO_S/N_TO_S_X
                    // wrapping. Both net columns are taken from NET_TUTAR.
                    SqlDataAdapter da = new SqlDataAdapter("SELECT	 MALZEME_KODU as MALZEME_KODU " +
                                                                        ",MALZEME_ADI as MALZEME_ADI" +
                                                                        ",SAS_NO as SAS_NO " +
                                                                        ",FATURALANAN_MIKTAR as FATURALANAN_MIKTAR1" +
                                                                        ",URUN_BIRIMI as OLCU_BIRIMI " +
                                                                        ",LISTE_FIYATI as LISTE_FIYATI1 " +
                                                                ",dbo.N_TO_S_X(dbo.N_TO_S(cast(LISTE_FIYATI as float) * cast(FATURALANAN_MIKTAR as float))) as BRUT_FIYAT1  " +
                                                                ",dbo.N_TO_S_X(dbo.N_TO_S(cast(ISKONTO1 as float)))  as KOSUL1" +
                                                                ",dbo.N_TO_S_X(dbo.N_TO_S(cast(ISKONTO2 as float)))  as KOSUL2" +
                                                                ",dbo.N_TO_S_X(dbo.N_TO_S(cast(ISKONTO3 as float)))  as KOSUL3" +
                                                                ",dbo.N_TO_S_X(dbo.N_TO_S(cast(NET_TUTAR as float))) as NAKLIYE_HARIC_NET_DEGERX" +
                                                                ", dbo.N_TO_S_X(dbo.N_TO_S(cast(NAKLIYE_TUTARI as float))) as NAKLIYE_TUTARIX" +
                                                                ",dbo.N_TO_S_X(dbo.N_TO_S(cast(NET_TUTAR as float))) as NET_DEGERX" +
                                                                " FROM BELVILOR_SALES_AND_DISTRIBUTION_BILLING_INVOICE_RECORD_ITEM where SDDOCUMENT_NO=@SDDOCUMENT_NO and D_USER=@D_USER", ConnectionClass.Connection);
                    // Appending "" turns a null order number into an empty string. D_USER limits
                    // the rows to the logged-in user's name.
                    da.SelectCommand.Parameters.AddWithValue("@SDDOCUMENT_NO", deliveryObject2.SALE_ORDER_NO + "");
                    da.SelectCommand.Parameters.AddWithValue("@D_USER", User.Identity.Name ?? "");




                    DataTable dt = new DataTable();

                    da.Fill(dt);
                    dlItems.DataSource = dt;
                    dlItems.DataBind();



                    string base64 = invoice.INICATE_NO[0].STRING1 == null ? "" : invoice.INICATE_NO[0].STRING1.Split(',')[1];
                    // The file name is the text after "?ETTN=" in STRING2; for example
                    // "x?ETTN=abc" gives "abc". The marker must be present, or index 1 does not
                    // exist.
                    string fileName = invoice.INICATE_NO[0].STRING2.Split(new string[] { "?ETTN=" }, StringSplitOptions.None)[1];

                    // Requests the PDF form of the invoice, using credentials from the sapUsername
                    // and sapPassword app settings.
                    Result result = SAPWEB.INTEGRATION_PAGE_TO_GET_PDF_OR_XML_INVOICE_TYPES(System.Configuration.ConfigurationManager.AppSettings["sapUsername"],
                                                                                         System.Configuration.ConfigurationManager.AppSettings["sapPassword"],
                                                                                                 "PDF", fileName);

                    if (result.IsSuccess)
                    {
                        string url = "/Customization/Quataza/B2B/Upload/pdfKaynak/";
                        string yol = "";
                        // A 16-character tax number goes straight into its Invoice folder; any
                        // other length gets a DEALER_NAME subfolder. For example, a 10-digit
                        // number gives .../<number>/Invoice/<DEALER_NAME>/.
                        if (invoice.SOLDTO_TAXNUMBER.Length == 16)
                            yol = url + invoice.SOLDTO_TAXNUMBER + "/Invoice/";
                        else
                            yol = url + invoice.SOLDTO_TAXNUMBER + "/Invoice/" + invoice.DEALER_NAME + "/";

                        FileInfo pdfDosyasi = new FileInfo(@Server.MapPath(yol + fileName + ".pdf"));
                        // An existing PDF is left untouched; the returned base64 is decoded and
                        // written only when the file is absent.
                        if (!pdfDosyasi.Exists)
                        {
                            FileStream r = new FileStream(@Server.MapPath(yol + fileName + ".pdf"), FileMode.Create);
                            base64 = result.SAP_PDF_BASE64;

                            BinaryWriter bw = new BinaryWriter(r);

                            bw.Write(Convert.FromBase64String(base64));

                            bw.Close();
                        }

                        DirectoryInfo d = new DirectoryInfo(Server.MapPath(yol));
                        // The link target depends on how many PDFs the folder holds: exactly 2
                        // gives fileName_2.jpg, and any other count gives fileName-1.jpg. The
                        // images themselves are not produced here.
                        if (d.GetFiles("*.pdf").Length == 2)
                            irsRapor.HRef = yol + fileName + "_2.jpg";
                        else
                            irsRapor.HRef = yol + fileName + "-1.jpg";
                    }
                    else
                    {
                        // The failure path uses the same folder rule. A PDF saved by an earlier
                        // request still yields a link; otherwise the service's message is shown.
                        string url = "/Customization/Quataza/B2B/Upload/pdfKaynak/";
                        string yol = "";
                        if (invoice.SOLDTO_TAXNUMBER.Length == 16)
                            yol = url + invoice.SOLDTO_TAXNUMBER + "/Invoice/";
                        else
                            yol = url + invoice.SOLDTO_TAXNUMBER + "/Invoice/" + invoice.DEALER_NAME + "/";

                        FileInfo pdfDosyasi = new FileInfo(@Server.MapPath(yol + fileName + ".pdf"));
                        if (pdfDosyasi.Exists)
                        {
                            DirectoryInfo d = new DirectoryInfo(Server.MapPath(yol));
                            if (d.GetFiles("*.pdf").Length == 2)
                                irsRapor.HRef = yol + fileName + "_2.jpg";
                            else
                                irsRapor.HRef = yol + fileName + "-1.jpg";
                        }
                        else
                            lblWarn.Text = result.Message;
                    }

                    ConnectionClass.Close(ref conn);
                }

                else
                    lblWarn.Text = (Language == "TR") ? "Aranan özellik hiç bulunamadı!" : "The feature did not find anything that I searched!";
            }
            else
            {
                // Without an id, the item panel is hidden and only the warning panel shows. When
                // no invoice matches, the panels keep their default visibility.
                pnlItem.Visible = false;
                pnlWarn.Visible = true;
                lblWarn.Text = (Language == "TR") ? "Aranan özellik hiç bulunamadı!" : "The feature did not find anything that I searched!";
            }
        }
    }

    /// <summary>
    /// Attached to dlItems.ItemCreated when the grid is built, so it runs once for each grid row as
    /// the row is created.
    /// </summary>
    protected void ItemCreated(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
    {
        // In edit mode, the editor in the second cell is assumed to be a TextBox and is widened to
        // 135.
        if (e.Item.ItemType == ListItemType.EditItem)
            (e.Item.Cells[1].Controls[0] as TextBox).Width = 135;

        if (e.Item.ItemType == ListItemType.Pager)
        {
            TableCellCollection tblCell = ((TableRow)e.Item.Controls[0]).Cells;
            for (int i = 0; i < tblCell.Count; i++)
            {
                // Each pager cell's first control is cast to LinkButton. Its zero-based text is
                // shown one higher in the tooltip, so link text "2" gives "Sayfa 3".
                LinkButton lnk = (LinkButton)tblCell[i].Controls[0];
                lnk.BorderWidth = Unit.Pixel(1);
                lnk.BorderStyle = BorderStyle.Solid;
                lnk.BorderColor = Color.FromArgb(50, 50, 50);
                lnk.ForeColor = Color.FromArgb(246, 181, 86);
                lnk.ToolTip = "Sayfa " + (Convert.ToInt32(lnk.Text) + 1).ToString();
            }
        }
    }
}
