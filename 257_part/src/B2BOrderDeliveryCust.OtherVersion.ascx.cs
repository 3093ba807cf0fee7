/*
 * Code-behind for a control where a user searches delivery customers, loads one into an edit form,
 * starts a new one, saves address changes and then continues to an order form. Ara sends prefix
 * LIKE constraints and the session's CustomerGUID through UIServices, binds the result to
 * dlCustList and shows view 0. The select and edit buttons match the clicked row by
 * CommandArgument and switch to view 1. YeniCari clears that form, saveDeliveryClick sends the
 * edited address back, and btnForwardClick stores the chosen code in session and redirects
 * according to Session["custGrouping"]. Handlers share session keys, the custType and deliveryCust
 * cookies, and a catch that logs and redirects to HataURL.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.B2B.BLL.POPS;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using System.Resources;
using System.Xml.Serialization;
using Cyretro.B2B.B2BBLOrder.POPS;
using Dorlevel.Core.Customer.UI;
using System.Security.Cryptography;

partial class NUserControls_NPTemelSet_B2B_Order_B2BOrderDeliveryCust : GenelIslemlerIcin
{
    /// <summary>
    /// Receive the two out arrays that the UIServices constructor fills inside Ara; they are reset
    /// to null before each search.
    /// </summary>
    Cyretro.B2B.B2BBLOrder.POPS.orderAdress[] temPOP, tryPOP;
    B2BBLOrderForm clsBLDeliveryCust = new B2BBLOrderForm();
    /// <summary>
    /// Error page used by every handler's catch block and by a failed save.
    /// </summary>
    string HataURL = "~/Hatalar/NError_B2BWEB.aspx";
    /// <summary>
    /// Instance field, so it starts as an empty string on every request and only holds a value
    /// after Page_Load reads the cookie.
    /// </summary>
    string custType = "";

    /// <summary>
    /// Page the load.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The e.</param>
    protected override void Page_Load(object sender, EventArgs e)
    {
        // Captions are set only on the first GET; this block does nothing on postbacks, including
        // the direct call from saveDeliveryClick.
        if (!IsPostBack)
        {
            // Reading Cookies["custType"].Value without this check would throw when the cookie is
            // absent.
            if (System.Web.HttpContext.Current.Request.Cookies.Get("custType") != null)
                custType = System.Web.HttpContext.Current.Request.Cookies["custType"].Value;

            // Only the cookie value "48" loads localized texts; any other value or no cookie keeps
            // the captions defined in the markup.
            if (custType == "48")
            {
                lblCust.Text = LText.Get("lblName");
                lblFirm.Text = LText.Get("lblCompanyName");
                btnShowDelCust.Text = LText.Get("btnShowDelCust");
                btnAra.Text = LText.Get("btnAra");
                btnYeni.Text = LText.Get("btnYeni");
                btnSaveDeliveryCust.Text = LText.Get("btnSaveDeliveryCust");
                btnForward.Text = LText.Get("btnForward");
            }
        }
    }

    /// <summary>
    /// Handles the Click event of the btnAra control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnAra_OnClick(object sender, EventArgs e)
    {
        try
        {
            Ara();
        }
        catch (Exception ex)
        {

            // Each handler logs under its own code, then redirects with endResponse false so the
            // rest of the request still runs instead of stopping at once.
            Dorlevel.Core.Customer.POPS.HataLogYaz.LogYaz("B2B B2BOrderDeliveryCust", "WEB-20161207", ex.Message.ToString(), HttpContext.Current.Session["CustomerGUID"].ToString(), Session["Username"].ToString());
            Response.Redirect(HataURL, false);
        }

    }

    /// <summary>
    /// Handles the Click event of the btnYeni control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnYeni_OnClick(object sender, EventArgs e)
    {
        try
        {
            YeniCari();
        }
        catch (Exception ex)
        {

            Dorlevel.Core.Customer.POPS.HataLogYaz.LogYaz("B2B B2BOrderDeliveryCust", "WEB-20161208", ex.Message.ToString(), HttpContext.Current.Session["CustomerGUID"].ToString(), Session["Username"].ToString());
            Response.Redirect(HataURL, false);
        }
    }

    protected void btnShowDelCust_Click(object sender, EventArgs e)
    {
        try
        {
            // The stored code becomes the search text, and Ara matches it as a prefix, so "120"
            // also lists "1205".
            txtCKod.Text = Session["delcustcode"].ToString();
            Ara();
        }
        catch (Exception ex)
        {

            Dorlevel.Core.Customer.POPS.HataLogYaz.LogYaz("B2B B2BOrderDeliveryCust", "WEB-20161209", ex.Message.ToString(), HttpContext.Current.Session["CustomerGUID"].ToString(), Session["Username"].ToString());
            Response.Redirect(HataURL, false);
        }
    }

    /// <summary>
    /// Ara the Click event of the image button imgBtnSelect control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void imgBtnSelect_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            // Defaults for a click that matches no row: master table shown, forward and save
            // hidden.
            tblmaster.Visible = true;
            btnForward.Visible = false;
            btnSaveDeliveryCust.Visible = false;
            foreach (DataListItem item in dlCustList.Items)
            {

                // The clicked button's CommandArgument is compared with every row's select button,
                // and each matching row is copied into the form, so the last match wins.
                if (((ImageButton)item.FindControl("imgBtnSelect")).CommandArgument == ((ImageButton)sender).CommandArgument)
                {
                    tblmaster.Visible = false;
                    btnForward.Visible = false;
                    btnSaveDeliveryCust.Visible = false;
                    Label lblLKod = (Label)item.FindControl("dblLKod");
                    Label lblLIsim = (Label)item.FindControl("dblLIsim");
                    Label lblLTel = (Label)item.FindControl("dblLTel");
                    Label lblLAdr = (Label)item.FindControl("dblLAdr");
                    Label lblLIlce = (Label)item.FindControl("dblLIlce");
                    Label lblLIl = (Label)item.FindControl("dblLIl");
                    Label lblLUlke = (Label)item.FindControl("dblLUlke");
                    Label lblLZip = (Label)item.FindControl("dblLIZip");
                    Label lblLTax = (Label)item.FindControl("dblLTax");
                    Label lblLTaxNo = (Label)item.FindControl("dblLTaxNo");

                    txtCust.Text = lblLKod.Text;
                    txtFirm.Text = lblLIsim.Text;
                    txtTel.Text = lblLTel.Text;
                    txtAddr.Text = lblLAdr.Text;
                    txtCity.Text = lblLIl.Text;
                    txtTown.Text = lblLIlce.Text;
                    txtCountry.Text = lblLUlke.Text;
                    txtPosta.Text = lblLZip.Text;
                    // Fax, e-mail and web address come from the deliveryCust cookie, not from the
                    // selected row.
                    txtFax.Text = DeliveryCookieValue("custFax");
                    txtEmail.Text = DeliveryCookieValue("custEmail");
                    txtWebAdr.Text = DeliveryCookieValue("custWeb");
                    txtVDaire.Text = lblLTax.Text;
                    txtVNo.Text = lblLTaxNo.Text;

                    // View 1 is the detail form that the text boxes above belong to.
                    mvCusto.ActiveViewIndex = 1;
                }
            }
        }
        catch (Exception ex)
        {

            Dorlevel.Core.Customer.POPS.HataLogYaz.LogYaz("B2B B2BOrderDeliveryCust", "WEB-20161210", ex.Message.ToString(), HttpContext.Current.Session["CustomerGUID"].ToString(), Session["Username"].ToString());
            Response.Redirect(HataURL, false);
        }
    }

    /// <summary>
    /// Ara the Click event of the image button imgBtnEdit control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void imgBtnEdit_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            // Unlike select, edit shows save and forward and copies no row data, so the form keeps
            // whatever it already contains.
            tblmaster.Visible = false;
            btnForward.Visible = true;
            btnSaveDeliveryCust.Visible = true;

            foreach (DataListItem item in dlCustList.Items)
            {

                // The view switches only when a row's edit argument equals the clicked one; with
                // no match the visibility changes still apply.
                if (((ImageButton)item.FindControl("imgBtnEdit")).CommandArgument == ((ImageButton)sender).CommandArgument)
                {
                    mvCusto.ActiveViewIndex = 1;
                }
            }
        }
        catch (Exception ex)
        {

            Dorlevel.Core.Customer.POPS.HataLogYaz.LogYaz("B2B B2BOrderDeliveryCust", "WEB-20161211", ex.Message.ToString(), HttpContext.Current.Session["CustomerGUID"].ToString(), Session["Username"].ToString());
            Response.Redirect(HataURL, false);
        }
    }

    /// <summary>
    /// Ara the Click event of the button saveDeliveryClick control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void saveDeliveryClick(object sender, EventArgs e)
    {
        // The message carries the edited address in TebligatAdresi, with CRUD_Information true and
        // CompanyCode 0; txtFax is not included.
        var messageForQueue = new Order
        {
            CRUD_Information = true,
            CompanyCode = 0,
            TebligatAdresi = new orderAdress 
                            { 
                                Firm = txtFirm.Text,
                                Addr = txtAddr.Text,
                                Tel = txtTel.Text,
                                Country = txtCountry.Text,
                                City = txtCity.Text,
                                Town = txtTown.Text,
                                Post = txtPosta.Text,
                                Email = txtEmail.Text,
                                W3Adr = txtWebAdr.Text,
                                VDaire = txtVDaire.Text,
                                VNo = txtVNo.Text,
                            }
        };

        orderAdress[] deliveryCustAdress = null;
        orderAdress[] eFaturaCustAdress = null;

        // The constructor requires two out arrays; they are kept only as locals here.
        var UIOrderService = new UIServices(out deliveryCustAdress, out eFaturaCustAdress);

        // Element 2 of the returned result equal to "1" counts as success; any other value goes to
        // the error page.
        if (UIOrderService.saveDeliveryCustChanges(messageForQueue, txtCKod.Text, IdCheck)[2] == "1")
        {
            // Called directly on a postback, so IsPostBack is true and the caption block is
            // skipped.
            Page_Load(null, null);
        }
        else
        {
            // This overload ends the response right away, unlike the endResponse false redirects
            // in the catch blocks.
            Response.Redirect(HataURL);
        }
    }

    /// <summary>
    /// Ara the Click event of the button btnForwardClick control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnForwardClick(object sender, EventArgs e)
    {
        // txtCust holds the code copied from the selected row and is read by the order form
        // through this session key.
        System.Web.HttpContext.Current.Session["deliveryCustCode"] = txtCust.Text;

        // Session["custGrouping"] must be set; any value other than the two below leaves the user
        // on this page.
        if (System.Web.HttpContext.Current.Session["custGrouping"].ToString() == "B2BAlici")
            Response.Redirect("~/NPages/NPTemelSet/B2BAlici/Teklifler/B2BOrderForm.aspx");
        else if (System.Web.HttpContext.Current.Session["custGrouping"].ToString() == "B2BSatici")
            Response.Redirect("~/NPages/NPTemelSet/B2BSatici/Siparisler/B2BOrderForm.aspx");
    }

    public void Ara()
    {
        var queryWay = 1;

        // A trailing % gives prefix matching, and an empty box becomes just "%": code "AB" with an
        // empty name sends CARI_KOD LIKE "AB%" and CARI_ISIM LIKE "%".
        var messageForQueue = new Order
        {
            CONSTRAINTS = new CONSTRAINTS[] { new CONSTRAINTS { TABLE_NAME = "WEB_DELIVERY_CUST", COLUMN_NAME = "CARI_KOD", OPERAND = "LIKE", VALUE = txtCKod.Text + "%" }, 
                                              new CONSTRAINTS { TABLE_NAME = "WEB_DELIVERY_CUST", COLUMN_NAME = "CARI_ISIM", OPERAND = "LIKE", VALUE = txtCIsim.Text + "%" } },
            COOKIEValue = System.Web.HttpContext.Current.Session["CustomerGUID"].ToString()
        };

        temPOP = null;
        tryPOP = null;

        // The constructor fills temPOP and tryPOP, but the list is bound only from GetCustInfo's
        // return value.
        var UIOrderService = new UIServices(out temPOP, out tryPOP);

        orderAdress[] objPOPArray = UIOrderService.GetCustInfo(messageForQueue);

        dlCustList.DataSource = objPOPArray;
        dlCustList.DataBind();

        // Clears any highlighted row left from an earlier search.
        dlCustList.SelectedIndex = -1;

        mvCusto.ActiveViewIndex = 0;
        // View 0 is the result list, captioned with message msg2 index 1.
        pnlCustSR.GroupingText = CaptionMsg.GetMessage("msg2", 1);
    }

    /// <summary>
    /// Yeni the cari.
    /// </summary>
    public void YeniCari()
    {
        // Same visibility as a select click that matches no row: master table shown, forward and
        // save hidden.
        tblmaster.Visible = true;
        btnForward.Visible = false;
        btnSaveDeliveryCust.Visible = false;

        txtCKod.Text = string.Empty;
        txtCIsim.Text = string.Empty;

        // Binding null empties the list so no earlier results stay visible.
        dlCustList.DataSource = null;
        dlCustList.DataBind();

        txtCust.Text = string.Empty;
        txtFirm.Text = string.Empty;
        txtTel.Text = string.Empty;
        txtAddr.Text = string.Empty;
        txtCity.Text = string.Empty;
        txtTown.Text = string.Empty;
        txtCountry.Text = string.Empty;
        txtPosta.Text = string.Empty;
        // Only the contact fields are prefilled, from the deliveryCust cookie; every other field
        // is blank.
        txtFax.Text = DeliveryCookieValue("custFax");
        txtEmail.Text = DeliveryCookieValue("custEmail");
        txtWebAdr.Text = DeliveryCookieValue("custWeb");
        txtVDaire.Text = string.Empty;
        txtVNo.Text = string.Empty;

        mvCusto.ActiveViewIndex = 1;
        // The form caption uses index 2 of msg2, while the search result panel uses index 1.
        pnlDelCust.GroupingText = CaptionMsg.GetMessage("msg2", 2);

        ///Temelset formunda bu bilgilerde ki veriler silinmesin 
        ///Eğer bu işlem yapılmazsa o forma geri dönüldüğünde başka bir veri ile submit basılmışmış gibi hareket edilecek.

        tblmaster.Disabled = false;
        tblmaster.Visible = true;
        pnlDelCust.Visible = true;
    }

    /// <summary>
    /// Returns an empty string when the cookie or the key is missing, so callers never get null: a
    /// cookie holding custFax=123 yields "123", and no cookie yields "".
    /// </summary>
    private string DeliveryCookieValue(string key)
    {
        HttpCookie cookie = System.Web.HttpContext.Current.Request.Cookies.Get("deliveryCust");
        return (cookie == null || cookie[key] == null) ? string.Empty : cookie[key];
    }
}
