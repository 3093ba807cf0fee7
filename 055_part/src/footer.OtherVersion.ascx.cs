/*
 * A footer control whose buttons forward actions to whichever component is currently active. The
 * ID of that component is read from the activeUCName hidden field, and each navigation button
 * sends a fixed script call to it through Page.MS.ExecuteScript. On every load the control shares
 * its help window opener with the mini notifier, so that the notifier's help windows get the
 * parameters built in HelpClientWindowOpener_OnCollectParameters. The logout button ends the forms
 * authentication session and redirects to the login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using DBOperationsLib;
using Dorlevel.WEB.ClientWindow;
using RaporYazGlobals;
using DorlevelCommonFunctions;
using DBLibrary.BUSINESS.Bolge;
using RCGlobals;

using DBLibrary.BUSINESS;
using RCWebFormsSys.DataBinding.RaporYaz;
using RCWebFormsSys.DataBinding.LocationService;
using RCWebForms.WEB_HELPERS.WEBUTILITIES;
using RaporYazGlobals.Common;
using RCWebUI.NUFUNCTIONS;
using RCWebFormsSys.WSUtils.RaporYaz;
using RCWebUI.NUTILS;

using GENRWDATASOURCES = DBLibrary.BUSINESS.RAPORYAZ.GENRWDATASOURCES.DAL.Components.GENRWDATASOURCES;


public class UserControls_footer : System.Web.UI.UserControl
{

    #region Controls

    protected System.Web.UI.WebControls.Label lbWaitingResponseText;
    protected System.Web.UI.WebControls.Label lbCompleteText;
    /// <summary>
    /// Holds the ID of the active component. The main menu, parameters and help handlers look this
    /// ID up, and they do nothing while it is null or empty.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField activeUCName;
    protected Dorlevel.WEB.ClientWindow.ClientWindowOpener HelpClientWindowOpener;
    protected System.Web.UI.WebControls.ImageButton btnMainMenu;
    protected System.Web.UI.WebControls.ImageButton btnParameters;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdParam;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdParamSeperator;
    protected System.Web.UI.WebControls.ImageButton btnChangeTheme;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdSeperator;
    protected System.Web.UI.WebControls.ImageButton btnChangeEntity;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdChangeEntity;
    protected System.Web.UI.WebControls.ImageButton btnProgInformation;
    protected System.Web.UI.WebControls.ImageButton btnSafeLogout;
    protected System.Web.UI.WebControls.ImageButton btnHelp;
    protected System.Web.UI.WebControls.ImageButton btnCalc;
    protected nusercontrols_npcommon_ntf_mininotifier_ascx MiniNotifier1;
    protected System.Web.UI.WebControls.Literal litCompanyName;
    protected System.Web.UI.WebControls.Image imageUser;
    protected System.Web.UI.WebControls.Literal litUserName;
    protected System.Web.UI.WebControls.Literal litDBName;
    protected System.Web.UI.WebControls.Literal litSegmentValue;

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, postbacks included, so the opener wiring is in place before any
        // button event is handled.
        setAttributes();
    }

    
    #region Private Methods
    private void setAttributes()
    {
        HelpClientWindowOpener.TargetComponentID = Page.ID;
        // The edit and error help windows of the notifier both use this single opener. Their
        // parameter lists therefore come from HelpClientWindowOpener_OnCollectParameters below.
        MiniNotifier1.MiniNWindow1.EditHelpClientWindowOpener = HelpClientWindowOpener;
        MiniNotifier1.MiniNWindow1.ErrorHelpClientWindowOpener = HelpClientWindowOpener;
    }
    #endregion


    #region NAction
    protected void btnmainMenu_Click(object sender, ImageClickEventArgs e)
    {
        // Without an active component there is no target for GetComponentByID, so the click is
        // ignored.
        if (!String.IsNullOrEmpty(activeUCName.Value))
        {
            Page.MS.ExecuteScript("leftButtonClicked();", null, false, Page.MS.GetComponentByID(activeUCName.Value));
        }
    }

    protected void btnParameters_Click(object sender, ImageClickEventArgs e)
    {
        if (!String.IsNullOrEmpty(activeUCName.Value))
        {
            Page.MS.ExecuteScript("OpenParam();", null, false, Page.MS.GetComponentByID(activeUCName.Value));
        }
    }

    protected void btnProgInformation_Click(object sender, ImageClickEventArgs e)
    {
    }

    protected void btnSafeLogout_Click(object sender, ImageClickEventArgs e)
    {
        // Signing out clears the forms authentication ticket before the browser leaves the page.
        FormsAuthentication.SignOut();
        // VirtualPathUtility resolves "~" against the application root. For example, an
        // application at "/app" gives "/app/NPCommon/Security/SecurityLogin.aspx".
        Page.Response.Redirect(VirtualPathUtility.ToAbsolute("~/NPCommon/Security/SecurityLogin.aspx"));
        Page.Response.Redirect(FormsAuthentication.LoginUrl);
    }

    protected void btnHelp_Click(object sender, ImageClickEventArgs e)
    {
        if (!String.IsNullOrEmpty(activeUCName.Value))
        {
            Page.MS.ExecuteScript("ShowHelp();", null, false, Page.MS.GetComponentByID(activeUCName.Value));
        }
    }

    protected void HelpClientWindowOpener_OnCollectParameters(object sender, Dorlevel.WEB.ClientWindow.CollectParametersEventArgs e)
    {
        // A ParamArray of a single space marks an empty list. In that case the pair is built with
        // NStringBuilder.ConvertTwoParameters; otherwise ", name, value" is appended to the
        // existing text.
        e.ParamArray = (e.ParamArray == " ") ? NStringBuilder.ConvertTwoParameters("rcode", RCGlobals.RCGlobalDefines.NRunMode.ToString()) : e.ParamArray + ", rcode, " + RCGlobals.RCGlobalDefines.NRunMode.ToString();
        // If the query string has no defaultpostid, an empty string is sent as the value, so the
        // key is still present.
        e.ParamArray = (e.ParamArray == " ") ? NStringBuilder.ConvertTwoParameters("sosyaldesteklerinbaslikbilgileri_h_code", Page.Request.QueryString["defaultpostid"] ?? String.Empty) : e.ParamArray + ", sosyaldesteklerinbaslikbilgileri_h_code, " + (Page.Request.QueryString["defaultpostid"] ?? String.Empty);
        e.ParamArray = (e.ParamArray == " ") ? NStringBuilder.ConvertTwoParameters("parent_code", NUFunctions.GetParentIDString(Page)) : e.ParamArray + ", parent_code, " + NUFunctions.GetParentIDString(Page);
        // The four lines run in a fixed order. Starting from " ", the first builds the list and
        // the next three each append, so the pairs follow rcode, then
        // sosyaldesteklerinbaslikbilgileri_h_code, parent_code and this_code.
        e.ParamArray = (e.ParamArray == " ") ? NStringBuilder.ConvertTwoParameters("this_code", Page.ID) : e.ParamArray + ", this_code, " + Page.ID;
    }
    #endregion
}
