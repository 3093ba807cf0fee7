/*
 * Controls a user menu that can be collapsed to a narrow strip. On the first non-callback load it
 * reads the stored menu mode through a business-layer call and hides the panels of the other mode.
 * At pre-render it registers client script that toggles the panels on click and reports each
 * switch through the callback helper; the callback handler then saves that mode, so the next full
 * load opens in the mode chosen last. After the language bag is ready, the user's open/close
 * shortcut key is appended to the expand and collapse tooltips. When that key exists, a keystroke
 * script that toggles all three panels is also registered.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ASP;
using System.Text;
using System.Web.Profile;

using Dorlevel.DAL.Common;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.BLL;
using Dorlevel.Data;

public class NUserControls_CollapsibleUserShortCutMenu : RCCommonBUC
{
    /// <summary>
    /// The click scripts send these exact strings to doCallBack. The handler maps
    /// MENU_MODE_COLLAPSE to Collapsed and maps any other argument, including MENU_MODE_EXPAND, to
    /// Expanded.
    /// </summary>
    private const string MENU_MODE_EXPAND = "expand";
    private const string MENU_MODE_COLLAPSE = "collapse";

    /// <summary>
    /// These fields are filled by the control-tree builders during initialization, before any
    /// handler in this class reads them.
    /// </summary>
    protected LanguageBagExtender LanguageBag;
    protected RCLabel UserMenuTitle;
    protected System.Web.UI.WebControls.Image CollapseUserMenuImg;
    protected Panel LeftUserMenuCollapsePanel;
    protected nusercontrols_usershortcutmenu_ascx mn1;
    protected Panel LeftUserMenuContentPanel;
    protected System.Web.UI.WebControls.Image ExpandUserMenuImg;
    protected System.Web.UI.WebControls.Image ImageShowShortcuts;
    protected Panel ShowUserMenuPopUpPanel;
    protected Panel CollapsedLeftUserMenuPanel;
    protected RCCallBackHelper RCCallBackHelperColAndExp;

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected global_asax ApplicationInstance
    {
        get { return (global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Expanded mode only needs the collapsed strip hidden; the header and content panels are left
    /// as they render.
    /// </summary>
    private void PrepareExpandedMenu()
    {
        CollapsedLeftUserMenuPanel.Attributes.Add("style", "display: none");
    }

    /// <summary>
    /// Hides the header and content panels and explicitly shows the collapsed strip with inline
    /// styles. This reproduces the state that a collapse click creates on the client.
    /// </summary>
    private void PrepareCollapsedMenu()
    {
        LeftUserMenuCollapsePanel.Attributes.Add("style", "display: none");
        LeftUserMenuContentPanel.Attributes.Add("style", "display: none");
        CollapsedLeftUserMenuPanel.Attributes.Add("style", "display:block");
    }

    /// <summary>
    /// Subscribes on every request, including callbacks, so the helper can raise its event on this
    /// instance. ClientFunction sets the script name doCallBack, which the startup script's click
    /// handlers call.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        RCCallBackHelperColAndExp.OnServerCallBack += RCCallBackHelperColAndExp_OnServerCallBack;
        RCCallBackHelperColAndExp.ClientFunction = "doCallBack";
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The stored mode is applied only on a plain first request. Postbacks and callbacks skip
        // this step.
        if (!Page.IsCallback && !Page.IsPostBack)
        {
            UserMenuDisplayModes menuMode;
            // The business call's result is cast straight to UserMenuDisplayModes. Any value other
            // than Collapsed gives the expanded layout.
            menuMode = (UserMenuDisplayModes)InvokeBll(Catalogs.BLL.Common.USER_MENU, "LoadMenuMode", LogonDetail);
            if (menuMode == UserMenuDisplayModes.Collapsed)
                PrepareCollapsedMenu();
            else
                PrepareExpandedMenu();                
        }

    }

    /// <summary>
    /// Binds language resources to the title's Text and to the ToolTip of each of the three images.
    /// OverrideToolTips later appends text to two of these tooltips.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        LanguageBag.AddControlPropRes(UserMenuTitle, new LanguageResource(3876), "Text");
        LanguageBag.AddControlPropRes(CollapseUserMenuImg, new LanguageResource(3874), "ToolTip");
        LanguageBag.AddControlPropRes(ExpandUserMenuImg, new LanguageResource(3875), "ToolTip");
        LanguageBag.AddControlPropRes(ImageShowShortcuts, new LanguageResource(3748), "ToolTip");
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        // This runs after the language bag is ready, so the key name is appended to the tooltip
        // text that the language resources produced.
        OverrideToolTips(CurrUserKeyStroke);
    }
    private void RCCallBackHelperColAndExp_OnServerCallBack(object sender, EventArgs e)
    {
        CallBackEventArgs cbEArgs = e as CallBackEventArgs;
        switch (cbEArgs.ClientArgs)
        {
            case MENU_MODE_COLLAPSE:
            {
                InvokeBll(Catalogs.BLL.Common.USER_MENU, "SaveMenuMode", LogonDetail, UserMenuDisplayModes.Collapsed);
                break;
            }
            default:
            {
                InvokeBll(Catalogs.BLL.Common.USER_MENU, "SaveMenuMode", LogonDetail, UserMenuDisplayModes.Expanded);
                break;
            }
        }
    } 

    /// <summary>
    /// Reads the shortcut-key settings of the enclosing IBusinessControlContainer's logon detail
    /// and returns the open/close-menu key. Any failure along this chain, such as no container
    /// being found or settings of another type, is caught and gives null. The property is evaluated
    /// on every read; OnPreRender reads it twice, so the settings call is made twice there.
    /// </summary>
    private RCKeyStroke CurrUserKeyStroke
    {
        get
        {
            try
            {
                return (UserSettingsProvider.GetCurrentUserSettings((RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this) as IBusinessControlContainer).LogonDetail, UserSettingType.usrShortcutKey) as Dorlevel.DAL.Common.ShortcutKeySettings).GenericOpKeys.KeyForOpenCloseMenu;
            }
            catch
            {
                return null;
            }
        }
    }

    private void OverrideToolTips(RCKeyStroke activeKeyStroke)
    {
        // Only the expand tooltip is checked for '('. If it already contains one, neither tooltip
        // changes, so the two tooltips receive the suffix together or not at all.
        if (!ExpandUserMenuImg.ToolTip.Contains("("))
        {
            ExpandUserMenuImg.ToolTip += RCKeyStroke.GetKeystrokeDisplayName(activeKeyStroke);
            CollapseUserMenuImg.ToolTip += RCKeyStroke.GetKeystrokeDisplayName(activeKeyStroke);
        }
    }

    /// <summary>
    /// Builds JavaScript that toggles the header, content and collapsed panels by their client IDs,
    /// hiding each one if it is visible and showing it otherwise. When shown, the content panel is
    /// also set to static position. This text is passed to the keystroke script, and it contains no
    /// doCallBack call, so toggling this way does not send the mode to the server.
    /// </summary>
    private string GetExtraScriptForMenu()
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat("var leftMenu=$get('{0}');", LeftUserMenuCollapsePanel.ClientID);
        sb.Append("if (leftMenu!=null && leftMenu.style.display != 'none') leftMenu.style.display='none'; ");
        sb.Append("else leftMenu.style.display='block'; ");
        sb.AppendFormat("var leftMenuContent=$get('{0}');", LeftUserMenuContentPanel.ClientID);

        sb.Append("if (leftMenuContent!=null && leftMenuContent.style.display != 'none') leftMenuContent.style.display='none'; ");
        sb.Append("else { leftMenuContent.style.display='block'; leftMenuContent.style.position = 'static'}");
        sb.AppendFormat("var collapsedLeftMenu=$get('{0}');", CollapsedLeftUserMenuPanel.ClientID);

        sb.Append("if (collapsedLeftMenu!=null && collapsedLeftMenu.style.display != 'none') collapsedLeftMenu.style.display='none'; ");
        sb.Append("else collapsedLeftMenu.style.display='block'; ");

        return sb.ToString();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        string startupScript;
        string extJsLink;
        string keyStrokeJsString;
        // In the script, isOpenPopupMenu set to true means the next click on the popup panel will
        // open the content. isPopupMenu set to true means the content is shown as a popup, which
        // the document click handler requires before it hides the content on a click outside it.
        startupScript = "var @RCUserMenuData = new Object();" +
        "@RCUserMenuData.isPopupMenu = false;" +
         "@RCUserMenuData.UserMenuContentPanelID = '" + LeftUserMenuContentPanel.ClientID + "';" +
        "@RCUserMenuData.UserMenuCollapsePanelID = '" + LeftUserMenuCollapsePanel.ClientID + "';" +
        "@RCUserMenuData.CollapsedUserMenuContentPanelID = '" + CollapsedLeftUserMenuPanel.ClientID + "';" +
        "@RCUserMenuData.ShowUserMenuPopUpPanelID = '" + ShowUserMenuPopUpPanel.ClientID + "';" +
        "@RCUserMenuData.isOpenPopupMenu = true;" +
        "$addHandler($get('" + ShowUserMenuPopUpPanel.ClientID + "'), 'click',    function(event) {" +
        "        if(@RCUserMenuData.isOpenPopupMenu == true) {" +
        "           SetElementPosition(event, $get(@RCUserMenuData.UserMenuContentPanelID), 20, -3);" +
        "            ShowMenuContent(@RCUserMenuData.UserMenuContentPanelID); " +
        "            @RCUserMenuData.isOpenPopupMenu = false;" +
        "           @RCUserMenuData.isPopupMenu = true;" +
        "       }" +
        "        else {" +
        "           HideElement(@RCUserMenuData.UserMenuContentPanelID);" +
        "           @RCUserMenuData.isOpenPopupMenu = true;" +
        "       }" +
        "   } );" +
        "$addHandler($get('" + CollapseUserMenuImg.ClientID + "'), 'click',    function() {" +
        "        @RCUserMenuData.isPopupMenu = true;" +
        "       HideElement(@RCUserMenuData.UserMenuCollapsePanelID);" +
        "        HideElement(@RCUserMenuData.UserMenuContentPanelID);" +
        "        ShowElement(@RCUserMenuData.CollapsedUserMenuContentPanelID);" +
        "       doCallBack('" + MENU_MODE_COLLAPSE + "', this);" +
        "   } );" +
        "$addHandler($get('" + ExpandUserMenuImg.ClientID + "'), 'click',    function() {" +
        "        @RCUserMenuData.isPopupMenu = false;" +
        "       PrepareMenuContentForStaticPostion(@RCUserMenuData.UserMenuContentPanelID);" +
        "        HideElement(@RCUserMenuData.CollapsedUserMenuContentPanelID);" +
        "        ShowElement(@RCUserMenuData.UserMenuCollapsePanelID);" +
        "        ShowElement(@RCUserMenuData.UserMenuContentPanelID); " +
        "        doCallBack('" + MENU_MODE_EXPAND + "', this);" +
        "   } );" +
        "$addHandler(document, 'click',    function() {" +
        "       if( @RCUserMenuData.isPopupMenu && !@RCUserMenuData.isOpenPopupMenu && " +
        "               !isParentNodeOfEvent(event, @RCUserMenuData.UserMenuContentPanelID) && " +
        "                !isParentNodeOfEvent(event, @RCUserMenuData.ShowUserMenuPopUpPanelID) ) {" +
        "           HideElement(@RCUserMenuData.UserMenuContentPanelID);" +
        "           @RCUserMenuData.isOpenPopupMenu = true;" +
        "       }" +
        "   });";

        startupScript = startupScript.Replace("@RCUserMenuData", this.ClientID + "_Data");

        extJsLink = VirtualPathUtility.ToAbsolute("~/NScripts/UserMenu.js");
        // The include is keyed by type and name, so it is added only once per page no matter how
        // many times it is registered.
        ScriptManager.RegisterClientScriptInclude(this, base.GetType(), "UserMenuJS", extJsLink);
        ScriptManager.RegisterStartupScript(this, base.GetType(), "LeftUserMenuJS", startupScript, true);

        // The keystroke script is added only when RCCoreLib.Assigned accepts the key; a null from
        // CurrUserKeyStroke skips it. Registration is also skipped when ClientScript already holds
        // a startup script with this type and the key openCloseMenu.
        if (RCCoreLib.Assigned(CurrUserKeyStroke))
        {
            keyStrokeJsString = RCKeyStroke.PreparedScriptForOperation("document", "_menuFuncHandler", "menuOpCloseFunction", ShowUserMenuPopUpPanel.ClientID, CurrUserKeyStroke, GetExtraScriptForMenu()); 

            if (!base.Page.ClientScript.IsStartupScriptRegistered(base.GetType(), "openCloseMenu"))
                RCWEBCoreLib.RegisterStartupScript(this, "openCloseMenu", keyStrokeJsString);
        }
    }
}
