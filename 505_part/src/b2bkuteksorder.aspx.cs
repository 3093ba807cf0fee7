/*
 * Runs a multi-step B2B order entry page, where a MultiView moves the user through order header
 * (VUst), delivery customer (VTeslim), item search (VSearch), preview (VPreview) and a saved-order
 * message (VInfo). Most steps save their user controls' data before switching views. setInterfaces
 * hands the order controls to the base page, and DoFormLoad attaches the handlers that drive the
 * view changes. After the base Save succeeds, the save handler reads the order back through the
 * ERD_WEB stored procedure and renders it as HTML. It mails that HTML to addresses built from the
 * order's Description6 to Description9 fields.
 */
using System;
using System.Collections.Specialized;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.DAL.Core;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database.SQLQuery;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net;
using System.Configuration;

[BWFModule(44)]
[BWFProgram(1)]
public class Customization_SOLSANEX_B2B_b2bkuteksorder : B2BContainerPage
{
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx SIPUst;
    protected Panel PNLUst;
    protected ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx AddInfo;
    protected Panel PNLEk;
    protected Button BTNSearch;
    protected Button BTNDelivery;
    protected View VUst;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2borderdeliverycust_ascx ucDelivery;
    protected Panel PNLTeslim;
    protected View VTeslim;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx SMPLSearch;
    protected LinkButton Sifirla;
    protected Panel PNLSimple;
    protected ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridinput_ascx GRIDResult;
    protected Panel PNLResult;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bedititemdetail_ascx KLMDetay;
    protected Panel PNLKalemDetay;
    protected LinkButton SIPClean;
    protected LinkButton UstDon;
    protected View VSearch;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx Preview;
    protected Panel PNLPreview;
    protected Button BTNSave;
    protected Button SepetDon;
    protected Label Tamamla;
    protected View VPreview;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx AINFO;
    protected Button BTNNew;
    protected View VInfo;
    /// <summary>
    /// MVMain shows one view at a time, and the handlers below move between steps only through
    /// SetActiveView.
    /// </summary>
    protected MultiView MVMain;
    protected UpdatePanel UpMain;

    /// <summary>
    /// DefaultProfile
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }


    /// <summary>
    /// global_asax
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    protected override void setInterfaces()
    {
        // Each control is stored in the base page's interfaces map under its role key; ucDelivery
        // and Preview are not registered here and are driven directly by this page.
        interfaces[B2BInterfaces.MasterInfo] = SIPUst;
        interfaces[B2BInterfaces.AdditionalInfo] = AddInfo;
        interfaces[B2BInterfaces.InventorySearch] = SMPLSearch;
        interfaces[B2BInterfaces.ItemSearchResultGrid] = GRIDResult;
        interfaces[B2BInterfaces.AfterSave] = AINFO;
        interfaces[B2BInterfaces.EditItemDetail] = KLMDetay;
    }

    private void SendBlindHTML2(string from, string to, string subject, string body, string smtpServer, ICredentialsByHost credentials, int smtpPort, string displayName)
    {

            try
        {
            // The timeout is in milliseconds, so 500000 allows a send to block for about eight
            // minutes; credentials always come from the caller because default credentials are
            // switched off.
            SmtpClient smtp = new SmtpClient(smtpServer);
            smtp.Port = smtpPort;
            smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
            smtp.Timeout = 500000;
            smtp.UseDefaultCredentials = false;
            smtp.Credentials = credentials;

            // Create the message
            MailMessage message = new MailMessage();
            message.From = new MailAddress(from, displayName);

            // The recipient string is split on semicolons and blank entries are dropped, so empty
            // segments such as those in "a@x;;;" add no address.
            foreach (var mail in to.Split(';'))
            {
                if (mail.ToString().Trim() != "")
                    message.To.Add(new MailAddress(mail.ToString()));
            }

            // Send the message
            message.Subject = subject;
            message.IsBodyHtml = true;
            message.Body = body;
           

            // If every entry was blank the message has no recipients, and SmtpClient.Send throws
            // InvalidOperationException, which reaches the caller through the rethrow below.
            smtp.Send(message);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// OnInit
    /// </summary>
    /// <param name="e"></param>
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        // ASP.NET only accepts a Theme assignment during PreInit; setting it in a later stage
        // throws.
        this.Theme = "Clean";
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Handlers attached in code are not kept between requests, so they are attached here for
        // each load that should raise them.
        BTNSearch.Click += new EventHandler(BTNSearch_Click);
        SIPClean.Click += new EventHandler(SIPClean_Click);
        // The base page raises OnPrepareOrder, and the handler turns it into the preview step.
        OnPrepareOrder += new OnPrepareOrder(Customization_EGITIM_B2B_demo_OnPrepareOrder);
        BTNSave.Click += new EventHandler(BTNSave_Click);
        BTNNew.Click += new EventHandler(BTNNew_Click);
        Sifirla.Click += new EventHandler(Sifirla_Click);
        UstDon.Click += new EventHandler(UstDon_Click);
        SepetDon.Click += new EventHandler(SepetDon_Click);

        // ucDelivery reports a chosen customer and asks this page for a new customer code through
        // these two events.
        ucDelivery.OnAfterSelectCustomer += new OnAfterSelectCustomerEvent(ucDelivery_OnAfterSelectCustomer);
        ucDelivery.OnGetNewCustomerCode += new OnGetNewCustomerCodeEvent(ucDelivery_OnGetNewCustomerCode);
        SIPUst.OnDefaultData += new OnGetPostDataTable(SIPUst_OnDefaultData);
        #region özel bütün kodlar
        BTNDelivery.Click += new EventHandler(BTNDelivery_Click);
        #endregion
    }

    private string ucDelivery_OnGetNewCustomerCode()
    {
        int iNewCKod = -1;
        // Only trimmed, non-empty codes made of digits alone are cast and compared, so for codes
        // "12", "A5" and "007" the result is 12; an aggregate without GROUP BY always returns one
        // row, which makes Rows[0] available.
        string cmdText = "SELECT MAX(CAST(CASE WHEN LTRIM(RTRIM(CARI_KOD)) <> '' AND LTRIM(RTRIM(CARI_KOD)) NOT LIKE '%[^0-9]%' THEN LTRIM(RTRIM(CARI_KOD)) END AS DECIMAL(38,0))) MAXCODE FROM TUMCASABIT";
        DataTable dTbl = InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", cmdText) as DataTable;

        // With no numeric codes MAX yields NULL and the code starts from 0, so the first new code
        // is "1"; a maximum above the Int32 range makes Convert.ToInt32 throw.
        if (RCCoreLib.NotAssigned(dTbl.Rows[0]["MAXCODE"].ToString()))
            iNewCKod = 0;
        else
            iNewCKod = Convert.ToInt32(dTbl.Rows[0]["MAXCODE"]);

        //ılk deger sıfır gelmesi durumunda diger ifadede 1 olur +1 gözükmemesi icin dzelttim
        iNewCKod++;
        return iNewCKod.ToString();
    }

    private void SIPUst_OnDefaultData(Hashtable AdditionalColumnsAndValues)
    {
        // The delivery customer is added as CARI_KOD2 to the header's default data only when
        // ucDelivery has one.
        if (RCCoreLib.Assigned(ucDelivery.DelCustomer))
            AdditionalColumnsAndValues["CARI_KOD2"] = ucDelivery.DelCustomer;
        

    }

    private void SetDeliveryView()
    {
        ucDelivery.LoadUIData();
        MVMain.SetActiveView(VTeslim);
    }

    /// <summary>
    /// Siparişin üst bilgilerini ve ek açıklamalarını kaydeder.
    /// </summary>
    private void SaveDelivery()
    {
        SIPUst.SaveUIData();
        AddInfo.SaveUIData();
    }

    /// <summary>
    /// DelivaryInfo UserContorl'de tüm teslimat detayları girildikten sonra OnAfterSelectCustomer Eventi tetiklenir ve Söz konusu işlemler yapılır.
    /// </summary>
    private void ucDelivery_OnAfterSelectCustomer()
    {
        // The delivery customer is stored before the header and additional info are saved, then
        // the user goes on to item search.
        DelCustCode = ucDelivery.DelCustomer;
        SaveDelivery();
        MVMain.SetActiveView(VSearch);
    }

    void SepetDon_Click(object sender, EventArgs e)
    {
        MVMain.SetActiveView(VSearch);
    }

    void UstDon_Click(object sender, EventArgs e)
    {
        MVMain.SetActiveView(VUst);
    }

    void Sifirla_Click(object sender, EventArgs e)
    {
        // Passing no condition reruns the item search unfiltered, unlike BTNSearch_Click, which
        // passes a name filter.
        GRIDResult.DoSearchControl(null, null);
    }


    /// <summary>
    /// Sipariş bildirim mailinin HTML içeriğini oluşturuyor.
    /// </summary>
    /// <returns></returns>
    private string mailOlustur(string strBelgeNo)
    {
        string strDetay = string.Empty;
        // keys is an instance field shared with later calls, so it is cleared first to drop
        // parameters from an earlier use.
        keys.Clear();
        keys.Add("BELGE_KODU", strBelgeNo);
        // Rows come from the ERD_WEB stored procedure on the SOLSANEX_B2B connection, one row per
        // order line, filtered by BELGE_KODU.
        DataTable dt = getDataTable("ERD_WEB", keys, "SOLSANEX_B2B");
        if (dt.Rows.Count > 0)
        {
            // Header values are read from the first row only, so every row is expected to carry
            // the same document-level columns.
            strDetay = strDetay + "<div style=\"float:left; width:100%\">" + dt.Rows[0]["KAYITYAPANKUL"].ToString() + " adlı kullanıcının girmiş olduğu sipariş" +
            "<table style=\"float:left; width:100%\">" +
            "<tr><td>Depo</td><td>:</td><td>" + dt.Rows[0]["CARI_ISIM"].ToString() + "</td><td>Eczane</td><td>:</td></tr>" +
            "<tr><td>Belge No</td><td>:</td><td>" + dt.Rows[0]["FISNO"].ToString() + "</td></tr>" +
            "<tr><td>Tarih</td><td>:</td><td>" + dt.Rows[0]["STHAR_TARIH"].ToString() + "</td></tr>" +
            "<tr><td>Teslim Tarihi</td><td>:</td><td>" + dt.Rows[0]["STHAR_TESTAR"].ToString() + "</td></tr>" +
            "</table>" +
            "</div>" +
            "<div style=\"float:left; width:100%\">" +
            "<table style=\"float:left; width:100%\">" +
            "<tr><td>Stok Kodu</td>" +
            "<td>Stok Adı</td>" +
            "<td>Miktar</td>" +
            "<td>Brüt Fiyat</td>" +
            "<td>İskonto</td>" +
            "<td>Net Fiyat</td>" +
            "<td>Net Tutar</td></tr>";
            decimal dTutar = 0, dNetTutar = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A value that fails to parse sets dNetTutar to 0, and non-positive amounts are
                // left out of the total; net amounts 10.5, -2 and "abc" give a total of 10.5.
                decimal.TryParse(dt.Rows[i]["NET_TUTAR"].ToString(), out dNetTutar);
                if (dNetTutar > 0)
                    dTutar = dTutar + dNetTutar;
                strDetay = strDetay +
                    "<tr><td>" + dt.Rows[i]["STOK_KODU"].ToString() + "</td>" +
                    "<td>" + dt.Rows[i]["STOK_ADI"].ToString() + "</td>" +
                    "<td>" + dt.Rows[i]["STHAR_GCMIK"].ToString() + "</td>" +
                    "<td>" + dt.Rows[i]["STHAR_BF"].ToString() + "</td>" +
                    "<td>" + dt.Rows[i]["ISK_ORAN"].ToString() + "</td>" +
                    "<td>" + dt.Rows[i]["STHAR_NF"].ToString() + "</td>" +
                    "<td>" + dt.Rows[i]["NET_TUTAR"].ToString() + "</td></tr>";
            }
            strDetay = strDetay +
            "</table></div>" +
            "<div style=\"float:left; width:100%\">" +
            "<table style=\"float:left; width:100%\">" +
            "<tr><td>Genel Toplam</td><td>" + dTutar + "</td></tr></table>";
        }
        // When the procedure returns no rows the result is an empty string, which BTNSave_Click
        // uses to skip sending mail.
        return strDetay;

    }

    /// <summary>
    /// Syapılan Siparişi Baştan Oluşturuyor
    /// </summary>
    void BTNNew_Click(object sender, EventArgs e)
    {
        // Redirecting to the same page starts a fresh request, so the wizard begins again from its
        // first view.
        Response.Redirect("b2bkuteksorder.aspx");
    }

    void BTNSave_Click(object sender, EventArgs e)
    {
        //Kaydediyor
        Save();
        // SaveOk and savedEDAL are filled by the base Save; the message uses the saved document's
        // date and number.
        if (SaveOk == true)
        {
            AINFO.Message = savedEDAL.Date.ToShortDateString() + " tarihinde " + savedEDAL.DocumentNumber + " nolu siparişiniz sisteme kaydedilmiştir.";

            //ifade sırası giriliyor diager ifadeleri bırakmamck icin.
            string strUcDeger = (savedEDAL as OrderEDAL).Supplemental.Description6;
            if (strUcDeger == "")
                strUcDeger = strUcDeger;
            else
                strUcDeger = strUcDeger + ";";

            // With Description6 "a@x", Description7 "b@x" and the others empty, the parts join to
            // "a@x;b@x;;;;;;", and the sender keeps only a@x and b@x.
            string strKusatDeger = (savedEDAL as OrderEDAL).Supplemental.Description7 + ";";
            if (strKusatDeger == "")
                strKusatDeger = strKusatDeger;
            else
                strKusatDeger = strKusatDeger + ";";

            string strBinaDeger = (savedEDAL as OrderEDAL).Supplemental.Description8 + ";";
             if (strBinaDeger == "")
                strBinaDeger = strBinaDeger;
            else
                 strBinaDeger = strBinaDeger + ";";

            string strKantarDeger = (savedEDAL as OrderEDAL).Supplemental.Description9 + ";";
             if (strKantarDeger == "")
                strKantarDeger = strKantarDeger;
            else
                 strKantarDeger = strKantarDeger + ";";


            string strTo = strUcDeger + strKusatDeger + strBinaDeger + strKantarDeger;
            
            // The confirmation view is shown before any mail work, so the user sees it even when
            // no mail is sent.
            MVMain.SetActiveView(VInfo);
            // The order is already saved and the info view is set before mailing. A mail failure
            // is caught here, so it neither undoes the save nor hides the confirmation.
            try
            {
                string strBody = mailOlustur(savedEDAL.DocumentNumber);
                // SMTP user name and password are read from appSettings keys smtpUsername and
                // smtpPassword, and port 25 is used.
                if (!strBody.Equals(""))
                    SendBlindHTML2("siparis@mailhost.example", strTo.ToString(), "Sipariş Bildirim Mesajı", strBody, "mail.mailhost.example", new NetworkCredential(ConfigurationManager.AppSettings["smtpUsername"], ConfigurationManager.AppSettings["smtpPassword"]), 25, "DORLEVEL");
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Sipariş Yapılırken Ön İzleme İçin
    /// </summary>
    void Customization_EGITIM_B2B_demo_OnPrepareOrder()
    {
        // Item detail edits are saved before Calculate so the totals shown in the preview include
        // them.
        KLMDetay.SaveUIData();
        Calculate();
        MVMain.SetActiveView(VPreview);
    }


    void SIPClean_Click(object sender, EventArgs e)
    {
        // The order is cleared before leaving, and the user is sent to demo.aspx rather than back
        // to this page.
        ClearOrder();
    Response.Redirect("demo.aspx");
    }


    #region özel bütün kodlar
    /// <summary>
    /// Sipariş Ön İzleme Ekranı Buttonsn SAyfa Geçş Esi
    /// </summary>
    void BTNDelivery_Click(object sender, EventArgs e)
    {
        //Bilgi alanın geçiş için gerekli parametre
        SIPUst.SaveUIData();
        // Header and additional info are saved before the view changes so their values survive the
        // move to the delivery step.
        AddInfo.SaveUIData();
        MVMain.SetActiveView(VTeslim);
    }

    void BTNSearch_Click(object sender, EventArgs e)
    {
        SIPUst.SaveUIData();
        AddInfo.SaveUIData();
        // The search grid is filled only with items whose STOK_AdI matches %robot%.
        GRIDResult.DoSearchControl(new SQLCondition("STOK_AdI", SQLOperator.Like, "%robot%"), null);
        MVMain.SetActiveView(VSearch);
    }
    #endregion


    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    public static DataTable getDataTable(string cmd_slct, NameValueCollection keys, string cnn_name)
    {
        SqlConnection conn = null;
        SqlCommand command = new SqlCommand();
        SqlDataAdapter adap = null;
        DataTable docs = null;
        try
        {
            // Each key becomes a SqlParameter of the same name, so the collection's names must
            // match the stored procedure's parameters.
            if (keys != null)

                for (int i = 0; i < keys.Count; i++)
                {
                    SqlParameter temp = new SqlParameter();
                    temp.ParameterName = keys.GetKey(i);
                    temp.SourceColumn = keys.GetKey(i);
                    // A missing or empty value is sent as DBNull, so an empty string can never be
                    // passed to the procedure.
                    if (keys.GetValues(i) == null || keys.Get(i) == null || keys.Get(i) == string.Empty)
                        temp.Value = DBNull.Value;
                    else
                        temp.Value = keys.Get(i);

                    command.Parameters.Add(temp);
                }

        }
        catch (Exception ex)
        {
            throw ex;
        }

        try
        {
            // cnn_name is the name of an entry in the connectionStrings configuration section, not
            // a connection string itself.
            string connection_string = ConfigurationManager.ConnectionStrings[cnn_name].ConnectionString;
            conn = Connection(connection_string);

            command.CommandType = CommandType.StoredProcedure;
            command.Connection = conn;
            command.CommandText = cmd_slct;

            adap = new SqlDataAdapter(command);

            docs = new DataTable("docs");
            // SqlDataAdapter.Fill opens a closed connection itself, so if Connection could not
            // open it, Fill tries again and raises the error here.
            adap.Fill(docs);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            // The connection, adapter and command are closed and disposed whether or not the fill
            // succeeded.
            conn.Close();
            adap.Dispose();
            command.Dispose();
            conn.Dispose();
        }

        return docs;
    }

    public static SqlConnection Connection(string cnn_name)
    {
        // Despite its parameter name, this receives the resolved connection string from
        // getDataTable.
        SqlConnection sqlCon = new SqlConnection();
        try
        {
            sqlCon.ConnectionString = cnn_name;
            sqlCon.Open();
        }
        catch (Exception exp)
        {
            // An open failure is caught and kept only in a local variable, so the caller can
            // receive an unopened connection.
            string strmessage = exp.Message;
        }
        return sqlCon;
    }

	/// <summary>
	/// keys carries the stored procedure parameters for mailOlustur; it lives for the page instance
	/// and is cleared before each use.
	/// </summary>
	private System.Collections.Specialized.NameValueCollection keys = new System.Collections.Specialized.NameValueCollection();
}
