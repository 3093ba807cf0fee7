/*
 * Builds the application footer: the right side shows the company title, database name, package
 * segment and user name, and the left side holds localized image buttons for the main menu,
 * parameters, entity change, theme, program information, logout, help and calculator. Localization
 * hooks run first: DoAddManualLanguageResource queues the captions and fills both footer sides,
 * then DoAfterLanguageBagReady appends the change-entity shortcut to that button's text.
 * OnPreRender registers client scripts that bind the user's change-entity and help shortcuts to
 * the matching buttons. A help click collects page and user-control type information into a
 * Hashtable kept in ViewState. The help window opener then reads that Hashtable back when it asks
 * for its parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Configuration;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.Data;
using Dorlevel.Database.Field;
using Dorlevel.Localization;
using Dorlevel.Packages;
using Dorlevel.WEB;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

public class UserControls_footer : RCCommonBUC
{
    protected Label lbWaitingResponseText;
    protected Label lbCompleteText;
    protected HiddenField activeUCName;
    protected ClientWindowOpener HelpClientWindowOpener;
    protected ImageButton btnMainMenu;
    protected ImageButton btnParameters;
    protected HtmlTableCell tdParam;
    protected HtmlTableCell tdParamSeperator;
    protected ImageButton btnChangeTheme;
    protected HtmlTableCell tdSeperator;
    protected ImageButton btnChangeEntity;
    protected HtmlTableCell tdChangeEntity;
    protected ImageButton btnProgInformation;
    protected ImageButton btnSafeLogout;
    protected ImageButton btnHelp;
    protected ImageButton btnCalc;
    protected NPNTF.MiniNotifier MiniNotifier1;
    protected Literal litCompanyName;
    protected Image imageUser;
    protected Literal litUserName;
    protected Literal litDBName;
    protected Literal litSegmentValue;

    /// <summary>
    /// A direct cast, so a profile object of another type throws InvalidCastException rather than
    /// returning null.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Kept in ViewState rather than a field so the Hashtable built during the help click is still
    /// there when the window opener's parameter callback runs in a later request.
    /// </summary>
    private Hashtable helpParams
    {
        get { return RCWEBCoreLib.GetValue<Hashtable>(ViewState, "HelpParams"); }
        set { ViewState["HelpParams"] = value; }
    }

    /// <summary>
    /// Company title and database name come from workflow parameters for every page; segment and
    /// user name need a business page's LogonDetail.
    /// </summary>
    private void SetRightFooterInformation()
    {
        this.litCompanyName.Text = RCWEBCoreLib.GetWFParam(Page, "Common.CTitle").AsString;
        this.litDBName.Text = RCWEBCoreLib.GetWFParam(Page, "Common.DBName").AsString;

        if (Page is RCBusinessPage)
        {
            RCBusinessPage _page = Page as RCBusinessPage;

            this.litSegmentValue.Text = new DBField(_page.LogonDetail.PackageSegmentValue).AsString;
            this.litUserName.Text = _page.LogonDetail.UserName;
        }
        else
        {
            // Other pages have no logon detail, so the labels are blanked rather than keeping any
            // earlier text.
            this.litSegmentValue.Text = "";
            this.litUserName.Text = "";
        }
    }

    /// <summary>
    /// Tooltip and alternate text for each button use the same resource id, so both show identical
    /// localized text.
    /// </summary>
    private void SetLeftFooterInformation()
    {
        LanguageBagExtender bagExt = LanguageBagExtender.PrepareNewBag(this);

        bagExt.AddControlPropRes(btnMainMenu, new LanguageResource(4500), "AlternateText");
        bagExt.AddControlPropRes(btnMainMenu, new LanguageResource(4500), "ToolTip");

        bagExt.AddControlPropRes(btnParameters, new LanguageResource(4499), "AlternateText");
        bagExt.AddControlPropRes(btnParameters, new LanguageResource(4499), "ToolTip");

        bagExt.AddControlPropRes(btnChangeEntity, new LanguageResource(100, 7), "AlternateText");
        bagExt.AddControlPropRes(btnChangeEntity, new LanguageResource(100, 7), "ToolTip");

        bagExt.AddControlPropRes(btnChangeTheme, new LanguageResource(4028), "AlternateText");
        bagExt.AddControlPropRes(btnChangeTheme, new LanguageResource(4028), "ToolTip");

        bagExt.AddControlPropRes(btnProgInformation, new LanguageResource(45), "AlternateText");
        bagExt.AddControlPropRes(btnProgInformation, new LanguageResource(45), "ToolTip");

        bagExt.AddControlPropRes(btnSafeLogout, new LanguageResource(4003), "AlternateText");
        bagExt.AddControlPropRes(btnSafeLogout, new LanguageResource(4003), "ToolTip");

        bagExt.AddControlPropRes(btnHelp, new LanguageResource(4245), "AlternateText");
        bagExt.AddControlPropRes(btnHelp, new LanguageResource(4245), "ToolTip");

        bagExt.AddControlPropRes(btnCalc, new LanguageResource(39), "AlternateText");
        bagExt.AddControlPropRes(btnCalc, new LanguageResource(39), "ToolTip");

        // Counts the logon details attached to this page's package; entity switching only makes
        // sense with more than one.
        List<int> logonDetailIDs = SLP.GetLogonDetailIdsByPackage(Page.AsRCPage().Package);

        // For example, one logon id hides both the entity cell and its separator, and three ids on
        // a business page show them.
        bool showChangeEntity = (logonDetailIDs.Count > 1) && (Page is RCBusinessPage);
        tdChangeEntity.Visible = tdSeperator.Visible = showChangeEntity;

        if (showChangeEntity)
            btnChangeEntity.ImageUrl = RCWEBCoreLib.GetImagePath("ChangeEntity.png");

        // The parameters cell and its separator appear only when the package's major version is
        // the lowest tier.
        bool showParam = (PackageMajorVersionType)RCWEBCoreLib.GetWFParam(Page, "Common.PackageMajorVersion").AsObject
                         == PackageMajorVersionType.pmvtLowest;

        tdParam.Visible = tdParamSeperator.Visible = showParam;

        this.btnMainMenu.ImageUrl = RCWEBCoreLib.GetImagePath("main_menu.gif");
        this.btnParameters.ImageUrl = RCWEBCoreLib.GetImagePath("parameter.png");
        this.btnChangeTheme.ImageUrl = RCWEBCoreLib.GetImagePath("ChangeTheme.png");
        this.btnProgInformation.ImageUrl = RCWEBCoreLib.GetImagePath("ProgInformation.png");
    }

    /// <summary>
    /// Captions are added to the bag here so they are already localized when
    /// DoAfterLanguageBagReady later edits the change-entity text.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LanguageBagExtender bagExt = new LanguageBagExtender(this);

        bagExt.AddControlPropRes(this.lbCompleteText, new LanguageResource(1240), "Text");
        bagExt.AddControlPropRes(this.lbWaitingResponseText, new LanguageResource(834), "Text");

        SetLeftFooterInformation();
        SetRightFooterInformation();
    }

    /// <summary>
    /// Runs after localization, so the shortcut name is appended to the translated alternate text,
    /// not to a default.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        OverrideTooltips(CurrUserKeyStroke);
    }

    /// <summary>
    /// Reads the shortcut settings of the logon detail held by the nearest business container. Any
    /// exception on this path, including a null from the "as" cast, makes the property return null.
    /// </summary>
    private RCKeyStroke CurrUserKeyStroke
    {
        get
        {
            try { return (((UserSettingsProvider.GetCurrentUserSettings(((IBusinessControlContainer)RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this)).LogonDetail, UserSettingType.usrShortcutKey)) as ShortcutKeySettings).GenericOpKeys.KeyForChangeEntity); }
            catch { }

            return null;
        }
    }
    private RCKeyStroke CurrHelpKeyStroke
    {
        get
        {
            try { return (((UserSettingsProvider.GetCurrentUserSettings(((IBusinessControlContainer)RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this)).LogonDetail, UserSettingType.usrShortcutKey)) as ShortcutKeySettings).GenericOpKeys.KeyForRCHelp); }
            catch { }

            return null;
        }
    }

    /// <summary>
    /// Only alternate text is changed; the tooltip keeps the plain localized caption.
    /// </summary>
    private void OverrideTooltips(RCKeyStroke keyStroke)
    {
        // The shortcut name is added only while the text holds no "(" character.
        if (!btnChangeEntity.AlternateText.Contains("("))
            btnChangeEntity.AlternateText = btnChangeEntity.AlternateText + RCKeyStroke.GetKeystrokeDisplayName(keyStroke);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    /// <summary>
    /// Each block first checks that a shortcut is set, then uses a type-and-key check so the script
    /// is registered at most once per page.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        if (RCCoreLib.Assigned(CurrUserKeyStroke))
        {
            if (!Page.ClientScript.IsStartupScriptRegistered(this.GetType(), "changeEntity"))
            {
                // Each read of the property queries user settings again, so the value is taken
                // once and reused for the script.
                RCKeyStroke tempKS = CurrUserKeyStroke;

                var script = RCKeyStroke.PreparedScriptForOperation("document", "_changeEntFuncHandler", "changeEntityFunction", btnChangeEntity.ClientID, tempKS, null);

                RCWEBCoreLib.RegisterStartupScript(this, "changeEntity", script);
            }
        }

        if (RCCoreLib.Assigned(CurrHelpKeyStroke))
        {
            // Unlike the entity block, the help script is built before the registration check, so
            // it is built even when it will not be registered.
            var script = RCKeyStroke.PreparedScriptForOperation("document", "_helpFuncHandler", "helpFunction", btnHelp.ClientID, CurrHelpKeyStroke, null);

            if (!Page.ClientScript.IsStartupScriptRegistered(this.GetType(), "openHelp"))
            {
                RCWEBCoreLib.RegisterStartupScript(this, "openHelp", script);
            }
        }
    }

    /// <summary>
    /// Redirect with endResponse true stops processing the current request after sending the
    /// redirect.
    /// </summary>
    protected void btnmainMenu_Click(object sender, ImageClickEventArgs e)
    {
        string url = ResolveClientUrl("~/NPCommon/MainMenu.aspx");
        this.Response.Redirect(url, true);
    }

    protected void btnParameters_Click(object sender, ImageClickEventArgs e)
    {
        string url = ResolveClientUrl("~/NPTemelSet/NetliteParam.aspx");
        this.Response.Redirect(url, true);
    }

    protected void btnProgInformation_Click(object sender, ImageClickEventArgs e)
    {
        Response.Redirect(ResolveClientUrl("~/NPCommon/ProgInformation.aspx"), true);
    }

    protected void btnSafeLogout_Click(object sender, ImageClickEventArgs e)
    {
        Response.Redirect(ResolveClientUrl("~/NPCommon/NLogout.aspx"), true);
    }

    /// <summary>
    /// The hidden field holds two parts joined by "&amp;". The first part is the id of the active
    /// user control, searched for when both parts are non-empty.
    /// </summary>
    protected void btnHelp_Click(object sender, EventArgs e)
    {
        var ctrlIdArr = activeUCName.Value.Split('&');
        List<Control> ucList = null;

        // The table starts with capacity 1 but grows as keys are added below.
        Hashtable xType = new Hashtable(1);

        if (Page is RCBusinessPage)
            xType["progId"] = (Page as RCBusinessPage).ProgramId;
        xType["pageType"] = Page.GetType().Name;
        xType["pageBaseTypes"] = RCWEBCoreLib.GetHierarchicBaseTypes(Page.GetType(), true);
        xType["masterPageType"] = Page.Master.GetType().Name;
        // The session language enum value is sent shifted by one.
        xType["langId"] = (int)LogonDetail.Session.Language + 1;

        // The search keeps controls whose own ID ends the given id. For example, "main_grid"
        // matches a control with ID "grid". Type data is then taken from that control's container.
        if (!ctrlIdArr[0].Equals(string.Empty) && !ctrlIdArr[1].Equals(string.Empty))
        {
            ucList = GetAllControlsWithSubClass(new List<Control>(), typeof(Control), Page, ctrlIdArr[0]);

            if (ucList.Count > 0)
            {
                xType["ucType"] = RCWEBCoreLib.GetContainerControl<IControlContainer>(ucList[0]).GetType().Name;
                xType["ucBaseTypes"] = RCWEBCoreLib.GetHierarchicBaseTypes(RCWEBCoreLib.GetContainerControl<IControlContainer>(ucList[0]).GetType(), true);
                xType["ucCtrlId"] = RCWEBCoreLib.GetContainerControl<IControlContainer>(ucList[0]).ID;
            }
        }
        else
        {
            // With no active control recorded, the active part of the first RCDPartManager found
            // is used. Its user control ID is the part id plus "uc", so "Part1" becomes "Part1uc".
            List<Control> pList = GetAllControls(new List<Control>(), typeof(RCDPartManager), Page, null);

            if (RCCoreLib.Assigned(pList) && pList.Count > 0)
            {
                string dPartID = (pList[0] as RCDPartManager).ActiveDPartID + "uc";

                ucList = GetAllControlsWithSubClass(new List<Control>(), typeof(RCUserControl), Page, dPartID);

                if (ucList.Count > 0)
                {
                    xType["ucType"] = ucList[0].GetType().Name;
                    xType["ucBaseTypes"] = RCWEBCoreLib.GetHierarchicBaseTypes(ucList[0].GetType(), true);
                    xType["ucCtrlId"] = (pList[0] as RCDPartManager).ActiveDPartID + "uc";
                }
            }
        }

        // The ViewState copy is what the help window later receives through
        // HelpClientWindowOpener_OnCollectParameters.
        helpParams = xType;
        OpenRedcodeHelp();
    }

    /// <summary>
    /// Only Turkish and English add a query string; any other language gets an empty string and the
    /// help site's default.
    /// </summary>
    private string GetRCHelpLang()
    {
        switch (LogonDetail.Session.Language)
        {
            case DorlevelLanguageType.nltTR:
                return "?lang=tr";
            case DorlevelLanguageType.nltEN:
                return "?lang=en";
            default:
                return string.Empty;
        }
    }
    
    private void OpenRedcodeHelp()
    {
        // The base address comes from the RCHELPURL app setting. If the key is missing, string
        // concatenation treats null as empty and only the language suffix remains.
        HelpClientWindowOpener.PageURL = ConfigurationManager.AppSettings["RCHELPURL"] + GetRCHelpLang();
        HelpClientWindowOpener.Open(helpParams.ToString());
    }

    /// <summary>
    /// Depth-first walk over the whole control tree that matches the exact runtime type only. With
    /// an unassigned id every match is collected; otherwise the control ID must equal id. The same
    /// list is filled and returned through every recursion level.
    /// </summary>
    private List<Control> GetAllControls(List<Control> controls, System.Type t, Control parent, string id)
    {
        foreach (Control ctrl in parent.Controls)
        {
            if (ctrl.GetType() == t)
            {
                if (id.NotAssigned())
                    controls.Add(ctrl);
                else
                {
                    if (RCCoreLib.Assigned(id) && RCCoreLib.Assigned(ctrl.ID) && id.Equals(ctrl.ID))
                        controls.Add(ctrl);
                }
            }

            if (ctrl.HasControls())
                controls = GetAllControls(controls, t, ctrl, id);
        }
        return controls;
    }

    /// <summary>
    /// Same walk, but it matches types derived from t and excludes t itself. It keeps a control
    /// when id ends with that control's ID, so several controls can match a single id.
    /// </summary>
    private List<Control> GetAllControlsWithSubClass(List<Control> controls, System.Type t, Control parent, string id)
    {
        foreach (Control ctrl in parent.Controls)
        {
            if (ctrl.GetType().IsSubclassOf(t))
            {
                if (id.NotAssigned())
                    controls.Add(ctrl);
                else
                {
                    if (RCCoreLib.Assigned(id) && RCCoreLib.Assigned(ctrl.ID) && id.EndsWith(ctrl.ID))
                        controls.Add(ctrl);
                }
            }

            if (ctrl.HasControls())
                controls = GetAllControlsWithSubClass(controls, t, ctrl, id);
        }
        return controls;
    }

    /// <summary>
    /// Called when the opener collects its parameters; it passes on the Hashtable saved by the last
    /// help click.
    /// </summary>
    protected void HelpClientWindowOpener_OnCollectParameters(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        HelpClientWindowOpener.WindowParameters = helpParams;
    }
}
