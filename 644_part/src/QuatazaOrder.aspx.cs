/*
 * Runs a web order-entry page whose MultiView moves between master-data, products, preview and
 * after-save views as the click handlers fire. On the first non-postback, non-callback request it
 * sets culture, runs the B2B link rule, seeds session values and calls setOrderEmpty.
 * setOrderEmpty clears the item detail control and the stored order strings, then refills the
 * master form's combo boxes from database queries. The document-serial list built there packs
 * several columns into each item value, and saveMasterToItemsClick later splits that value on
 * semicolons. Session keys carry the order number, the user name and the fromMaster flag read when
 * leaving preview.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.WEB.WebForms.Core.B2B.Common.B2BLink;
using Dorlevel.WEB.WebForms.Core.B2B.Common.B2BLog;
using Dorlevel.WEB.WebForms.Core.B2B.Common.B2BPriceRule;
using Dorlevel.CML.DBAccess;

public partial class QuatazaB2BOrderPage : BasePage {
    protected void Page_Load(object sender, EventArgs e) {
        try {
            // Only when the referrer URL contains "QuatazaErp" is the response marked no-cache,
            // with an expiry a minute in the past, so the browser fetches the page again instead
            // of reusing a stored copy.
            if (Request.UrlReferrer != null && Request.UrlReferrer.ToString().Contains("QuatazaErp"))
            {
                Response.Cache.SetCacheability(HttpCacheability.NoCache);
                Response.Cache.SetExpires(DateTime.Now.AddMinutes(-1));
            }

            // Initialisation runs only on the first plain request, so postbacks and callbacks keep
            // the order the user is building.
            if (!Page.IsCallback && !Page.IsPostBack) {
                base.InitializeCulture();
                B2BRule.RunB2BLink(0);

                Session["CustomerCount"] = "0";

                ucAfterSave.EditSummaryCaptionsBySetting("customization_quataza_b2b_weberorder_aspx");
                ucPrintPreview.EditSummaryCaptionsBySetting("customization_quataza_b2b_weberorder_aspx");

                Session["B2BItemSrc_NPrintParam"] = new NPrintParam();

                setOrderEmpty();

                ucItemSrc.setFocus();
            }
        }
        catch (Exception ex) {
            // Any failure during loading is logged under this page and method name, and the user
            // sees only the generic error alert.
            B2BLogHandler.WriteAndHandleError("customization_quataza_b2b_weberorder_aspx, Page_Load", ex);
            base.ShowMessageBox(base.errorAlert);
        }
    }

    protected override string CheckTable {
        get {
            // Returns an empty string when no user name is in session; for a user "abc" it returns
            // "NB2B_SIP_MASTER_abc".
            if (string.IsNullOrEmpty(Session["nUserName"] as string))
                return "";
            else
                return "NB2B_SIP_MASTER_" + Session["nUserName"];
        }
    }

    private void setOrderEmpty() {
        Session["orderNumber"] = "";

        #region detay formini temizle
        // Passing a null data source and binding leaves the item detail grid with no rows.
        ucItemDetail.getNewClickId(false, "");
        DataTable dtItemDetail = null;
        ucItemDetail.setDataSource(dtItemDetail);
        ucItemDetail.BindData(false);
        #endregion

        #region tabloların yazılacağı hiddenfield'ları temizle
        // Empties the stock code, order master and order detail strings so nothing from a previous
        // order carries over.
        NetOpenX50.B2B.b2bStokCode = "";
        NetOpenX50.B2B.b2bSipMaster = "";
        NetOpenX50.B2B.b2bSipDetay = "";
        #endregion

        #region controlleri temizle ve eventları kur
        ucItemDetail.purgeControl();
        #endregion

        #region "veri gir" sekmesini filleme için hazırla
        ucQuatazaMasterInfo.ClearFields();
        ucQuatazaMasterInfo.FillComboBoxs();
        ucQuatazaMasterInfo.ListHandler();

        ucQuatazaCustomerCode.SelectBoxPostBack(false);

        DataTable dt = ucQuatazaMasterInfo.getDocSerial_ByModuleTypeId();

        // When no serial table comes back, ddlDocSerial keeps whatever items it already had.
        if (dt != null) {
            ListItem[] eList = new ListItem[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++) {
                // For a row with SERI "A", SERI_SIRA "1", TIPI "2", PLIDX "3" and FIYAT "4", the
                // item shows "A1" and stores "A1;2;3;4".
                eList[i] = new ListItem(dt.Rows[i]["SERI"].ToString() + dt.Rows[i]["SERI_SIRA"].ToString(), dt.Rows[i]["SERI"].ToString() + dt.Rows[i]["SERI_SIRA"].ToString() + ";" + dt.Rows[i]["TIPI"].ToString() + ";" + dt.Rows[i]["PLIDX"].ToString() + ";" + dt.Rows[i]["FIYAT"].ToString());
            }

            ucQuatazaMasterInfo.editComboBoxInSetting("ddlDocSerial", "", eList);
        }

        // If any combo fill throws, the remaining fills are skipped, the error is logged, and the
        // combo error text plus the exception message are shown through the Ajax message box.
        try {
            // Filters on the order number reset at the top of this method, with single quotes
            // doubled before it goes into the SQL text.
            ucQuatazaMasterInfo.editComboBoxInSetting("cmbCHARCODE1", "", NetOpenX50.B2B.GetDataTable_DorlevelClass(NBaseSQLHelper.GetDataSet("SELECT C.CHARCODE_DETAIL_NAME, C.CHARCODE_DETAIL FROM NB2B_SIP_ALTERNATIF A LEFT OUTER JOIN sipbase.dbo.CHARACTER_CODE B ON A.CHAR_CODE_1 = B.CHARCODE LEFT OUTER JOIN sipbase.dbo.CHARACTER_CODE_DETAIL C ON B.CHARCODE_CODE = C.CHARCODE_CHARACTER_COD AND A.CHAR_CODE_1_DESC = C.CHARCODE_DETAIL WHERE A.SIPARIS_ID = '" + Session["orderNumber"].ToString().Replace("'", "''") + "' GROUP BY C.CHARCODE_DETAIL_NAME, C.CHARCODE_DETAIL ORDER BY C.CHARCODE_DETAIL").Tables[0].DefaultView));

            ucQuatazaMasterInfo.FillCharCodeForProductType("cmbCHARCODE5", 5);

            ucQuatazaMasterInfo.FillCharCodeForProductType("cmbCHARCODE3", "THOPLASTIK_SDR");

            ucQuatazaMasterInfo.FillCharCodeForProductType("cmbCHARCODE4", "THOPLASTIK_SINIF");

            ucQuatazaMasterInfo.editComboBoxInSetting("cmbCHARCODE6", "", NetOpenX50.B2B.GetDataTable_DorlevelClass(NBaseSQLHelper.GetDataSet("SELECT CHARCODE_DETAIL_NAME, CHARCODE_DETAIL FROM sipbase.dbo.CHARACTER_CODE_DETAIL WHERE CHARCODE_CHARACTER_COD = 'THOPLASTIK_KAYNAK' ORDER BY CHARCODE_DETAIL").Tables[0].DefaultView));

            ucQuatazaMasterInfo.editComboBoxInSetting("cmbCHARCODE7", "", NetOpenX50.B2B.GetDataTable_DorlevelClass(NBaseSQLHelper.GetDataSet("SELECT CHARCODE_DETAIL_NAME, CHARCODE_DETAIL FROM sipbase.dbo.CHARACTER_CODE_DETAIL WHERE CHARCODE_CHARACTER_COD = 'THOPLASTIK_MALZEME' ORDER BY CHARCODE_DETAIL").Tables[0].DefaultView));

            ucQuatazaMasterInfo.FillCharCodeForProductType("cmbCHARCODE8", "THOPLASTIK_EKOLOJIK");

            ucQuatazaMasterInfo.editComboBoxInSetting("cmbCHARCODE2", "", NetOpenX50.B2B.GetDataTable_DorlevelClass("SELECT CHARCODE_DETAIL_NAME, CHARCODE_DETAIL FROM sipbase.dbo.CHARACTER_CODE_DETAIL WHERE CHARCODE_CHARACTER_COD = 'ENDUSTRIYEL_BORULAR_KATEGORI' ORDER BY CHARCODE_DETAIL"));
        }
        catch (Exception ex) {
            B2BLogHandler.WriteAndHandleError("customization_quataza_b2b_weberorder_aspx, setOrderEmpty", ex);
            base.ShowMessageBoxAjx(base.CmbError + "<br />" + ex.Message);
        }
        #endregion
    }

    #region "Ürün seçimi" eventları
    protected void saveMasterToItemsClick(object sender, ClickEventArgs e) {
        // Takes the serial part before the first semicolon of the selected value; if it is empty,
        // the master data is not saved.
        if (ucQuatazaMasterInfo.getDdlDocSerial().SelectedValue.Split(';')[0] == "") {
            lblErr.Text = "Seri seçiminde hata var.";
        }
        else{
            string err = veriGir_Kaydet();

            // An empty string from veriGir_Kaydet counts as success, and focus moves to the item
            // search control; any other text is shown as the error.
            if (err == "")
            {
                ucItemSrc.setFocus();
            }
            else
            {
                lblErr.Text = err;
            }
        }
    }

    protected void clearOrder_Click(object sender, EventArgs e) {
        // Switches to the master view first, then clears the whole order through setOrderEmpty.
        mvMain.SetActiveView(viewMaster);
        setOrderEmpty();
    }

    protected void backMasterClick(object sender, ClickEventArgs e) {
        lblErr.Text = "";

        mvMain.SetActiveView(viewMaster);

        // Re-enables the master form controls so the user can edit the header again.
        ucQuatazaMasterInfo.VeriGir_SetControlsEnabled(true, true);
    }
    #endregion

    #region "Siparişe geri dön" eventları
    protected void backItemsClick(object sender, ClickEventArgs e) {
        mvMain.SetActiveView(viewProducts);
    }
    #endregion

    #region "Sipariş talebini gönder" evenlatı
    protected void saveOrderClick(object sender, ClickEventArgs e) {
        #region kontroller
        // Each check writes its message to lblErr and returns, so the view stays unchanged until
        // salesperson, currency, detail errors and order code all pass.
        if (ucQuatazaMasterInfo.getCmbPLASIYER().SelectedItem.Value == "") {
            lblErr.Text = "Plasiyer seçimi yapılmalıdır.";
            return;
        }

        if (ucQuatazaMasterInfo.getCmbCURCOD().SelectedItem.Value == "") {
            lblErr.Text = "Döviz seçimi yapılmalıdır.";
            return;
        }

        CestaB2B.Common.ErrorDef x = NetOpenX50.B2B.errorDefDetay;
        if (x.ErrClass != 0) {
            // With ErrClass 3 and message "x", the label reads "HATA-3: x".
            lblErr.Text = "HATA-" + x.ErrClass + ": " + x.ErrMessage;
            return;
        }
        #endregion

        string error = NetOpenX50.B2B.validateOrderCode(false);
        if (error != "") {
            lblErr.Text = error;
            return;
        }

        ucAfterSave.EditSummary("");

        // From now on the hidden button runs copyClientScreen in the browser before posting back.
        hdnBtn.OnClientClick = "copyClientScreen();";

        mvMain.SetActiveView(viewPreview);
    }
    #endregion

    #region print preview eventları
    protected void toMasterClick(object sender, ClickEventArgs e) {
        // An empty fromMaster value returns to an editable master view; any other value goes to
        // the after-save view instead.
        if (Session["fromMaster"].ToString() == "") {
            lblErr.Text = "";

            mvMain.SetActiveView(viewMaster);

            ucQuatazaMasterInfo.VeriGir_SetControlsEnabled(true, true);
        }
        else {
            lblErr.Text = "";

            mvMain.SetActiveView(viewAfterSave);
        }
    }
    #endregion
}
