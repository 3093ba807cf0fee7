/*
 * Runs a multi-view B2B order page: a master view for order header details, a products view with
 * item search results, and an after-save view. Page_Load checks the session, then either searches
 * at once from an encoded query value or binds an empty result grid. ViewState["control_name"]
 * records the step that last moved the user on, and backItemsClick reads it to pick the view to
 * return to. Saving inserts or updates depending on whether an order number exists, and the
 * new-order and clear actions restart the page by redirecting.
 */
#region Using directives

using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Core;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

using RCWebSys;
using RCWebControls;
using Telerik.Web.UI;
using System.Drawing;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebDataInput.Design;
using Infragistics.WebUI.Shared;
using Dorlevel.WEB.UI.B2B.Core;
#endregion

public partial class customization_lorlato_b2b_lorlatoorder_aspx : LorlatoB2BOrderPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The redirect ends the response, so nothing below runs for a request without a session.
        if (Session["LoginInfo"] == null)
        {
            Response.Redirect("~/NLogin/NLoginB2B.aspx", true);
        }
        if (!IsPostBack)
        {
            userLogin = (LoginInfo)Session["LoginInfo"];
            if (userLogin == null)
            {
                return;
            }
            // Users whose B2B record type is 3 are sent back to the login page.
            if (userLogin.UserLoginInfo.B2BLoginInfo.RecordTypeNo == 3)
            {
                Response.Redirect("~/NLogin/NLoginB2B.aspx", true);
            }
            ucUserMenu.UserMenu = RCCommonHelper.TryGetQueryString("UserMenu", "");

            // A non-empty _QU_ITE value becomes the search panel title and triggers a search.
            // Otherwise an empty parameter set fills the grid, and newOrder stays disabled until
            // the master details are saved.
            string _query = RCCommonHelper.GetEncodedQueryParam(Request, "_QU_ITE");
            if (!string.IsNullOrEmpty(_query))
            {
                pnlSearch.GroupingText = _query;
                searchItem();
            }
            else
            {
                pnlSearch.GroupingText = "";
                lblSearchRes.Text = "";
                ucGridSR.SearchResult(new ItemSearchParam());
                ucGridSR.GridView.DataBind();
                newOrder.Enabled = false;
                mvMain.SetActiveView(viewProducts);
            }
        }
        // This runs on every request, postbacks included, and before click handlers run. It
        // therefore sees the view that was active before the handler switches views. clearOrder is
        // disabled for view indexes 0 and 2.
        if (mvMain.ActiveViewIndex == 2)
        {
            clearOrder.Enabled = false;
        }
        else
        {
            if (mvMain.ActiveViewIndex == 0)
            {
                clearOrder.Enabled = false;
            }
            else
            {
                clearOrder.Enabled = true;
            }
        }
        // The postback happens only if the user accepts the warning that their selections will be
        // lost.
        clearOrder.OnClientClick = "return confirm('Yaptığınız seçimler kaybolacaktır. İşleme devam edilsin mi?')";
    }

    protected void searchItem()
    {
        // Each dimension check lets zero and positive values through. For example, an En of -1
        // shows the popup and no search runs.
        if (!(ucItemSearch.ItemSearchParam.ItemQuantityEn == 0 || ucItemSearch.ItemSearchParam.ItemQuantityEn > 0))
        {
            modalPopup.AlertPopup("En büyük 0 dan büyük bir tam sayı olmalıdır.", System.Drawing.Color.Red);
            return;
        }
        if (!(ucItemSearch.ItemSearchParam.ItemQuantityBoy == 0 || ucItemSearch.ItemSearchParam.ItemQuantityBoy > 0))
        {
            modalPopup.AlertPopup("Boy büyük 0 dan büyük bir tam sayı olmalıdır.", System.Drawing.Color.Red);
            return;
        }
        if (!(ucItemSearch.ItemSearchParam.ItemQuantityGenislik == 0 || ucItemSearch.ItemSearchParam.ItemQuantityGenislik > 0))
        {
            modalPopup.AlertPopup("Eni büyük 0 dan büyük bir tam sayı olmalıdır.", System.Drawing.Color.Red);
            return;
        }
        // A missing customer code becomes "". Each dimension is stored as text, so an En of 120 is
        // added as "120".
        string customerCode = Request.QueryString["cuCoCode"];

        if (customerCode == null)
            customerCode = "";
        ucItemSearch.ItemSearchParam.OtherParams.Add("CUSTOMER_CODE", customerCode);
        ucItemSearch.ItemSearchParam.OtherParams.Add("EN", ucItemSearch.ItemSearchParam.ItemQuantityEn.ToString());
        ucItemSearch.ItemSearchParam.OtherParams.Add("BOY", ucItemSearch.ItemSearchParam.ItemQuantityBoy.ToString());
        ucItemSearch.ItemSearchParam.OtherParams.Add("GENISLIK", ucItemSearch.ItemSearchParam.ItemQuantityGenislik.ToString());
        ucItemSearch.ItemSearchParam.OtherParams.Add("STHAR_ACIKLAMA", ucItemSearch.ItemSearchParam.STHAR_ACIKLAMA);
        ucItemSearch.ItemSearchParam.OtherParams.Add("STHAR_ACIKLAMA2", ucItemSearch.ItemSearchParam.STHAR_ACIKLAMA2);

        ucGridSR.SearchResult(ucItemSearch.ItemSearchParam);

        // An empty result shows a message to contact the customer representative, but the products
        // view is still shown.
        if (ucGridSR.GridView.Rows.Count == 0)
        {
            lblSearchRes.Text = "<br/>İstemiş olduğunuz ürün daha önce üretilmediğinden sistemimizde kayıtlı değildir. Lütfen müşteri temsilcinizle iletişime geçiniz.";
        }

        ucItemDetial.ValueOff();
        mvMain.SetActiveView(viewProducts);
        // With "ucItemSearch" stored here, backItemsClick returns to the products view.
        ViewState["control_name"] = "ucItemSearch";
    }

    #region viewMaster kontrolleri


    protected void saveMasterToItemsClick(object sender, ClickEventArgs e)
    {
        // control_name is set to "ucMasterInfoEx" before the search. It stays that way only if
        // searchItem exits early on a dimension check; otherwise searchItem overwrites it.
        if (ucMasterInfoEx.RequiredFieldsFilled())
        {
            newOrder.Enabled = true;
            ViewState["control_name"] = "ucMasterInfoEx";

            searchItem();
        }
        else
        {
            modalPopup.AlertPopup("Lütfen cari(*) alanını doldurunuz.", System.Drawing.Color.Red);
        }
    }
    #endregion

    #region viewProducts kontrolleri

    #region pnlCart

    protected void backMasterClick(object sender, EventArgs e)
    {
        mvMain.SetActiveView(viewMaster);
        ViewState["control_name"] = "viewMaster";
    }

    #endregion

    #region pnlPreview
    protected void saveOrderClick(object sender, EventArgs e)
    {
        // An empty OrderNo means a new order ("i"); any other value means an update ("u").
        string iSave = "";
        if (ucMasterInfoEx.OrderNo == "")
            iSave = "i";
        else
            iSave = "u";

        int errCode = ucAfterSave.SaveOrder(iSave, ucMasterInfoEx.OrderNo, ucPrintPreview.MasterInfo, ucPrintPreview.ItemsAll);

        // The after-save view is shown whatever code SaveOrder returns.
        mvMain.SetActiveView(viewAfterSave);

        ViewState["control_name"] = "saveOrderClick";
    }
    #endregion

    #region pnlAfterSave
    protected void newOrderClick(object sender, EventArgs e)
    {
        string customerCode = Request.QueryString["cuCoCode"];
        if (customerCode == null)
            customerCode = "";

        // The redirect reloads the page fresh, carrying over UserMenu, the customer code and the
        // _QU_ITE value.
        Response.Redirect("~/customization/lorlato/B2B/LorlatoOrder.aspx?UserMenu=" + ucUserMenu.UserMenu + "&cuCoCode=" + customerCode + RCCommonHelper.GetQueryStringValueToFullQueryString("_QU_ITE"));
    }
    #endregion

    #endregion
    #region pnlClear
    protected void clearOrder_Click(object sender, EventArgs e)
    {
        // Unlike newOrderClick, this redirect does not carry cuCoCode.
        Response.Redirect("~/customization/lorlato/B2B/LorlatoOrder.aspx?UserMenu=" + ucUserMenu.UserMenu + RCCommonHelper.GetQueryStringValueToFullQueryString("_QU_ITE"), true);
    }
    #endregion

    protected void backItemsClick(object sender, EventArgs e)
    {
        // A null value or "ucMasterInfoEx" leads to the master view. Every other value, including
        // "viewMaster" and "saveOrderClick", leads to the products view.
        if (ViewState["control_name"] == null)
            mvMain.SetActiveView(viewMaster);
        else if ((string)ViewState["control_name"] == "ucItemSearch")
            mvMain.SetActiveView(viewProducts);
        else if ((string)ViewState["control_name"] == "ucMasterInfoEx")
            mvMain.SetActiveView(viewMaster);
        else
            mvMain.SetActiveView(viewProducts);
    }
    /// <summary>
    /// Does the same as backMasterClick.
    /// </summary>
    protected void toMasterClick(object sender, EventArgs e)
    {
        mvMain.SetActiveView(viewMaster);
        ViewState["control_name"] = "viewMaster";
    }
    
}
