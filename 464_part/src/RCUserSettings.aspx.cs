/*
 * Backs a user settings page that edits either page-view options or keyboard shortcuts, chosen
 * through pageId from the ViewNum query value. The settings object is kept in ViewState.
 * LoadLastSavedUserSettings or btnDefault_Click fetch it from UserSettingsProvider, and
 * LoadUserSettingsToPage copies it into the page's user controls. SaveCurrentUserSettings rebuilds
 * it from those controls and stores it. Saving and the post-load check run as client callbacks
 * whose handlers return JavaScript text; that text always starts with fFindLabelsJS so the
 * statements from ShowMessageJS can use the variables it declares. Localized captions are resolved
 * in DoAfterLanguageBagReady and kept in ViewState for those handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.WEB;
using Profile = Dorlevel.DAL.Common.RCUserSettings;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NPCommon_RCUserSettings : RCBusinessPage
{      

    #region private fields
    /// <summary>
    /// Message resources registered under the grpMessages group in DoAddManualLanguageResource and
    /// resolved to text in DoAfterLanguageBagReady; the two save-success captions are each followed
    /// by the refresh caption.
    /// </summary>
    private readonly LanguageResource SHORTCUTSETTING_SAVE_SUCCESS = new LanguageResource(4089);
    private readonly LanguageResource PAGEVIEWSETTING_SAVE_SUCCESS = new LanguageResource(4270);
    private readonly LanguageResource REFRESH_PAGE_MESSAGE = new LanguageResource(4271);
    private readonly LanguageResource SAVE_FAIL = new LanguageResource(4087);
    private readonly LanguageResource ERROR_EXP = new LanguageResource(1585);
    private readonly LanguageResource LOAD_SUCCESS = new LanguageResource(4229);
    private readonly LanguageResource LOAD_FAIL = new LanguageResource(4230);
    private readonly LanguageResource SUCCESS_EXP = new LanguageResource(4233);

    /// <summary>
    /// Selects which settings this page edits; every load, save and callback branch compares
    /// against it. When ViewNum is absent the page falls back to 1; a non-numeric value makes
    /// Convert.ToInt32 throw a FormatException.
    /// </summary>
    private int pageId
    {
        get
        {
            if (Request.QueryString["ViewNum"].Assigned())
                return Convert.ToInt32(RCWEBCoreLib.TrimQueryString(Request.QueryString, "ViewNum"));
            return 1;
        }
    }

    /// <summary>
    /// The settings object shared by the loaders, the save path and the load callback; it survives
    /// postbacks only through ViewState, so the stored object must be serializable. It is null
    /// until one of the loaders assigns it.
    /// </summary>
    private Profile fCurrentUserSetting
    {
        get
        {
            return RCWEBCoreLib.GetValue(this.ViewState, "currentUserSetting", (Profile)null);
        }
        set
        {
            this.ViewState["currentUserSetting"] = value;
        }
    }

    /// <summary>
    /// Declares the JavaScript variables pnlResult, lblMsgResult and lblMsgHeaderResult from the
    /// server controls' ClientIDs; callback replies put this text first so the later statements can
    /// refer to them.
    /// </summary>
    private string fFindLabelsJS
    {
        get
        {
            return "var pnlResult=document.getElementById('" + this.pnlMainResult.ClientID + "');" +
                   "var lblMsgResult=document.getElementById('" + this.lblMsgResult.ClientID + "');" +
                   "var lblMsgHeaderResult=document.getElementById('" + this.lblMsgHeaderResult.ClientID + "');";
        }
    }

    /// <summary>
    /// Builds statements that show the result panel and write the header and message into the
    /// labels found by fFindLabelsJS, colouring the message green for success or red otherwise.
    /// Both texts are placed inside single-quoted script literals, and an empty header clears the
    /// header label.
    /// </summary>
    private string ShowMessageJS(string msgText, string msgHeader, bool isSuccessMessage)
    {
        // The semicolon inside the chosen literal ends the colour assignment, so the next
        // statement can be appended straight after it.
        string colorValue = isSuccessMessage ? "'Green';" : "'Red';";            
        return "pnlResult.style.display=''" + ";lblMsgHeaderResult.innerHTML='" + msgHeader + "';" +
                "lblMsgResult.style.color=" + colorValue + "lblMsgResult.innerHTML='" + msgText + "';";
    }

    /// <summary>
    /// Each of these caption properties reads back text stored by DoAfterLanguageBagReady and
    /// yields an empty string when nothing has been stored under its key.
    /// </summary>
    private string SaveShortcutSuccessMsg
    {
        get
        {
            return this.ViewState["SaveShortcutSuccessMsg"].Assigned()
                    ? this.ViewState["SaveShortcutSuccessMsg"].ToString()
                    : string.Empty;
        }

        set
        {
            this.ViewState["SaveShortcutSuccessMsg"] = value;
        }
    }

    private string SavePageViewSuccessMsg
    {
        get
        {
            return this.ViewState["SavePageViewSuccessMsg"].Assigned()
                    ? this.ViewState["SavePageViewSuccessMsg"].ToString()
                    : string.Empty;
        }

        set
        {
            this.ViewState["SavePageViewSuccessMsg"] = value;
        }
    }

    private string SaveFailMsg
    {
        get
        {
            return this.ViewState["SaveFailMsg"].Assigned()
                    ? this.ViewState["SaveFailMsg"].ToString()
                    : string.Empty;
        }

        set
        {
            this.ViewState["SaveFailMsg"] = value;
        }
    }

    private string ErrorExp
    {
        get
        {
            return this.ViewState["ErrorExp"].Assigned()
                    ? this.ViewState["ErrorExp"].ToString()
                    : string.Empty;
        }

        set
        {
            this.ViewState["ErrorExp"] = value;
        }
    }

    private string SuccessExp
    {
        get
        {
            return this.ViewState["SuccessExp"].Assigned()
                    ? this.ViewState["SuccessExp"].ToString()
                    : string.Empty;
        }

        set
        {
            this.ViewState["SuccessExp"] = value;
        }
    }

    private string LoadSuccessMsg
    {
        get
        {
            return this.ViewState["LoadSuccessMsg"].Assigned() 
                    ? this.ViewState["LoadSuccessMsg"].ToString()
                    : string.Empty;
        }

        set
        {
            this.ViewState["LoadSuccessMsg"] = value;
        }
    }

    private string LoadFailMsg
    {
        get
        {
            return this.ViewState["LoadFailMsg"].Assigned() 
                    ? this.ViewState["LoadFailMsg"].ToString()
                    : string.Empty;
        }

        set
        {
            this.ViewState["LoadFailMsg"] = value;
        }
    }

    /// <summary>
    /// Maps the request's browser name to a BrowserType by substring match. Any name containing
    /// neither "IE" nor "Firefox", for example "Chrome", also maps to InternetExplorer.
    /// </summary>
    private BrowserType CurrentBrowserType
    {
        get
        {
            if (Request.Browser.Browser.Contains("IE"))
                return BrowserType.InternetExplorer;
            else if (Request.Browser.Browser.Contains("Firefox"))
                return BrowserType.Firefox;
            return BrowserType.InternetExplorer;
        }
    }

    #endregion

    #region Private methods
    /// <summary>
    /// Copies fCurrentUserSetting into the controls for whichever settings kind pageId selects.
    /// </summary>
    private void LoadUserSettingsToPage()
    {
        if (pageId == (int)Dorlevel.DAL.Common.UserSettingType.usrPageView)            
            LoadPageViewSettings();
         else           
            LoadKeyShortcuts();        
    }

    /// <summary>
    /// Fills every key-stroke control from the navigation, DPart, generic-operation and
    /// distinct-list groups. When the setting is null or of another type, nothing is assigned and
    /// the controls keep their current values.
    /// </summary>
    private void LoadKeyShortcuts()
    {
        if (fCurrentUserSetting is Dorlevel.DAL.Common.ShortcutKeySettings)
        {                           
            ucKeyStrokeDelete.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).NavigationKeys.KeyForDelete;
            ucKeyStrokeInsert.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).NavigationKeys.KeyForInsert;
            ucKeyStrokeNext.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).NavigationKeys.KeyForNext;
            ucKeyStrokePost.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).NavigationKeys.KeyForPost;
            ucKeyStrokePrior.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).NavigationKeys.KeyForPrior;
            ucKeyStrokeFirst.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).NavigationKeys.KeyForFirst;
            ucKeyStrokeLast.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).NavigationKeys.KeyForLast;
            ucKeyStrokeCurrent.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).NavigationKeys.KeyForCurrent;


            ucKeyStrokeActiveDPartMap.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).DPartKeys.KeyForSingleDPartMap;
            ucKeyStrokeAllDPartMap.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).DPartKeys.KeyForAllDPartMap;
            ucKeyStrokeDPartBack.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).DPartKeys.KeyForPreviousDPart;
            ucKeyStrokeDPartForward.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).DPartKeys.KeyForNextDPart;

            ucKeyStrokeLookup.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).GenericOpKeys.KeyForOpenLookup;
            ucKeyStrokeMenu.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).GenericOpKeys.KeyForOpenCloseMenu;
            ucKeyStrokeRCHelp.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).GenericOpKeys.KeyForRCHelp;
            ucKeyStrokeChangeEntity.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).GenericOpKeys.KeyForChangeEntity;
            ucKeyStrokeCodeComplete.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).GenericOpKeys.KeyForCodeComplete;
            ucKeyStrokeTabSwitchNext.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).GenericOpKeys.KeyForTabSwitchNext;
            ucKeyStrokeTabSwitchPrior.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).GenericOpKeys.KeyForTabSwitchPrior;

            ucKeyStrokeGetDistinctValues.KeyStrokeValue = (fCurrentUserSetting as Dorlevel.DAL.Common.ShortcutKeySettings).DBDistinctListKeys.KeyForGetValues;
        }                    
    }

        
    /// <summary>
    /// Sets the two page-view checkboxes from the setting; like the shortcut loader, it does
    /// nothing unless the setting is a PageViewSettings.
    /// </summary>
    private void LoadPageViewSettings()
    {
        if (fCurrentUserSetting is Dorlevel.DAL.Common.PageViewSettings)
        {
            ucPageViewUserSettings.ShowDGroupDesc = (fCurrentUserSetting as Dorlevel.DAL.Common.PageViewSettings).ShowDGroupDesc;
            ucPageViewUserSettings.ShowHeaderInThemes = (fCurrentUserSetting as Dorlevel.DAL.Common.PageViewSettings).ShowHeaderPartInThemes;
        }
    }

    /// <summary>
    /// Rebuilds the settings object from the current control values and persists it for the
    /// logged-on user. The constructor arguments are positional, so their order must match each
    /// constructor's parameter order, which is not the order used when loading.
    /// </summary>
    private void SaveCurrentUserSettings()
    {
         // Zero selects page-view settings here, while the loaders compare against
         // UserSettingType.usrPageView. Any other value builds shortcut settings. The same pageId,
         // cast to UserSettingType, is also the type under which the provider stores the settings.
         if (pageId == 0)
             fCurrentUserSetting = new Dorlevel.DAL.Common.PageViewSettings(ucPageViewUserSettings.ShowDGroupDesc,ucPageViewUserSettings.ShowHeaderInThemes);
         else
             fCurrentUserSetting = new Dorlevel.DAL.Common.ShortcutKeySettings
                (
                    new Dorlevel.DAL.Common.NavigationKeyShortcuts(
                    ucKeyStrokeDelete.KeyStrokeValue,
                    ucKeyStrokeInsert.KeyStrokeValue,
                    ucKeyStrokePost.KeyStrokeValue,
                    ucKeyStrokePrior.KeyStrokeValue,
                    ucKeyStrokeNext.KeyStrokeValue,
                    ucKeyStrokeFirst.KeyStrokeValue,
                    ucKeyStrokeLast.KeyStrokeValue,
                    ucKeyStrokeCurrent.KeyStrokeValue),
                    new Dorlevel.DAL.Common.DPartKeyShortcuts(
                     ucKeyStrokeDPartBack.KeyStrokeValue,
                     ucKeyStrokeDPartForward.KeyStrokeValue,
                     ucKeyStrokeActiveDPartMap.KeyStrokeValue,
                     ucKeyStrokeAllDPartMap.KeyStrokeValue),
                     new Dorlevel.DAL.Common.GenericOpShortcuts(
                     ucKeyStrokeLookup.KeyStrokeValue,
                     ucKeyStrokeChangeEntity.KeyStrokeValue,
                     ucKeyStrokeMenu.KeyStrokeValue,
                     ucKeyStrokeRCHelp.KeyStrokeValue,
                     ucKeyStrokeCodeComplete.KeyStrokeValue,
                     ucKeyStrokeTabSwitchNext.KeyStrokeValue,
                     ucKeyStrokeTabSwitchPrior.KeyStrokeValue),
                     CurrentBrowserType,new Dorlevel.DAL.Common.DBDistinctListKeyShortcuts(ucKeyStrokeGetDistinctValues.KeyStrokeValue));

            // This line sits after the if/else and runs for both branches, so page-view and
            // shortcut settings are both stored here.
            UserSettingsProvider.SetCurrentUserSettings(LogonDetail, fCurrentUserSetting, (Dorlevel.DAL.Common.UserSettingType)pageId);
    }

    #endregion
    
    #region base methods

    /// <summary>
    /// The callback handlers are attached on every request. ClientFunction names the script
    /// functions the helpers serve, and the Save button's onclick calls doSave with the button
    /// itself as the second argument.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        RCCallBackHelperSave.OnServerCallBack += new EventHandler(RCCallBackHelperSave_OnServerCallBack);
        RCCallBackHelperSave.ClientFunction = "doSave";
        btnSave.Attributes.Add("onclick", "javascript:doSave('',this);");
        RCCallBackHelperLoad.OnServerCallBack += new EventHandler(RCCallBackHelperLoad_OnServerCallBack);
        RCCallBackHelperLoad.ClientFunction = "doCheckAfterLoading";
    }
   
    /// <summary>
    /// Binds control captions to language resources and registers the message resources under code
    /// keys in the grpMessages group.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LanguageBagExtender languageBag = LanguageBagExtender.PrepareNewBag(this);
        languageBag.AddControlPropRes(this.rcDGrpKeyShortcut, new LanguageResource(4069), "GroupCaption");
        languageBag.AddControlPropRes(this.rcDGrpKeyShortcut, new LanguageResource(4070), "Description");
        languageBag.AddControlPropRes(this.btnSetDefault, new LanguageResource(4093), "Text");
        languageBag.AddControlPropRes(this.btnCancelDefault, new LanguageResource(4094), "Text");
        languageBag.AddControlPropRes(this.btnLoadSavedOnes, new LanguageResource(4078), "Text");
        languageBag.AddControlPropRes(this.lblNvgHeader, new LanguageResource(4234), "Text");
        languageBag.AddControlPropRes(this.lblDPartHeader, new LanguageResource(4243), "Text");
        languageBag.AddControlPropRes(this.lblOtherHeader, new LanguageResource(4246), "Text");
        languageBag.AddControlPropRes(this.Page as RCPage, new LanguageResource(4077), "ContainerCaption");
        languageBag.AddControlPropRes(this.btnSave, new LanguageResource(4095), "Text");
        LangGrp messageGroup = languageBag.AddGroup("grpMessages");
        messageGroup.AddCodeRes("saveShortcutSuccessMsg",SHORTCUTSETTING_SAVE_SUCCESS);
        messageGroup.AddCodeRes("savePageViewSuccessMsg",PAGEVIEWSETTING_SAVE_SUCCESS);
        messageGroup.AddCodeRes("refreshPageMsg",REFRESH_PAGE_MESSAGE);
        messageGroup.AddCodeRes("saveFailMsg",SAVE_FAIL);
        messageGroup.AddCodeRes("errorExp",ERROR_EXP);
        messageGroup.AddCodeRes("successExp",SUCCESS_EXP);
        messageGroup.AddCodeRes("loadSuccessMsg",LOAD_SUCCESS);
        messageGroup.AddCodeRes("loadFailMsg",LOAD_FAIL);
    }

    /// <summary>
    /// Resolves the message captions once and keeps them in ViewState so the callback handlers can
    /// build replies from the stored text.
    /// </summary>
    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();

        SaveShortcutSuccessMsg = LanguageBagExtender.GetCaption(SHORTCUTSETTING_SAVE_SUCCESS) +
                                                                LanguageBagExtender.GetCaption(REFRESH_PAGE_MESSAGE);

        SavePageViewSuccessMsg = LanguageBagExtender.GetCaption(PAGEVIEWSETTING_SAVE_SUCCESS) +
                                                                LanguageBagExtender.GetCaption(REFRESH_PAGE_MESSAGE);

        SaveFailMsg = LanguageBagExtender.GetCaption(SAVE_FAIL);
        ErrorExp = LanguageBagExtender.GetCaption(ERROR_EXP);
        LoadSuccessMsg = LanguageBagExtender.GetCaption(LOAD_SUCCESS);
        LoadFailMsg = LanguageBagExtender.GetCaption(LOAD_FAIL);
        SuccessExp = LanguageBagExtender.GetCaption(SUCCESS_EXP);
    }
    

    /// <summary>
    /// Loads the stored settings first so both views start filled, then selects the MultiView pane:
    /// 0 for page view, which also wires open and close animations for the two help images, or 1
    /// for shortcuts.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        LoadLastSavedUserSettings();
        if (pageId == (int)Dorlevel.DAL.Common.UserSettingType.usrPageView)
        {
            MVUserSettings.ActiveViewIndex = 0;            
            ucPageViewUserSettings.RCAnimationControl(Dorlevel.DAL.Common.PageViewSettings.HelpImages.imgDGroup)
                                  .AddOpenAndCloseAnimationSequence(OpenAnimationDGroup, CloseAnimationDGroup, Dorlevel.DAL.Common.PageViewSettings.HelpImages.imgDGroup);
            ucPageViewUserSettings.RCAnimationControl(Dorlevel.DAL.Common.PageViewSettings.HelpImages.imgHeader)
                                  .AddOpenAndCloseAnimationSequence(OpenAnimationHeader, CloseAnimationHeader, Dorlevel.DAL.Common.PageViewSettings.HelpImages.imgHeader);
        }
        else
        {
            MVUserSettings.ActiveViewIndex = 1;
        }
    }

    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }
    #endregion

    #region Events
    /// <summary>
    /// On Save calback
    /// </summary>
    protected void RCCallBackHelperSave_OnServerCallBack(object sender, EventArgs e)
    {
        // The handler's reply is the script placed in ReturnArgs; when no branch sets it, no
        // message text is returned.
        CallBackEventArgs arg = (CallBackEventArgs)e;
        // The page-view path saves at once with no validation.
        if (this.pageId == 0)
        {
            SaveCurrentUserSettings();
            arg.ReturnArgs = fFindLabelsJS + ShowMessageJS(SavePageViewSuccessMsg, SuccessExp, true);
            return;
        }

        // Validates each key-stroke control found under the page that has the same type as
        // ucKeyStrokeDelete. The first invalid key stops the loop, returns the control's error
        // message followed by the save-fail text, and marks that control red; in that case nothing
        // is saved.
        bool isAvaliable = true;
        foreach (NUserControls_NPCommon_RCKeyStroke anyUc in NUserControls_NPCommon_RCKeyStroke.GetAllControls(new List<Control>(), ucKeyStrokeDelete.GetType(), this, null))
        {
            KeyStrokeResult tmpResult = anyUc.ValidateKey(anyUc.CurKeyStrokeOfCtrl, anyUc.OpMode);
            if (!tmpResult.Equals(KeyStrokeResult.KeyStrokeIsValid))
            {
                arg.ReturnArgs = fFindLabelsJS + ShowMessageJS(anyUc.OpName + ": " + anyUc.GetErrorMessage(tmpResult) + SaveFailMsg, ErrorExp, false) + GetUcResultLblOpNameLblJS(anyUc, tmpResult);
                isAvaliable = false;
                break;
            }
        }
        // Settings are saved only when every control passed validation.
        if (isAvaliable)
        {
            SaveCurrentUserSettings();
            arg.ReturnArgs = fFindLabelsJS + ShowMessageJS(SaveShortcutSuccessMsg, SuccessExp, true);
        }
    }

    /// <summary>
    /// Returns script that shows the control's result label and image, writes the error text in
    /// red, swaps the image to the relative no.gif path, and colours the operation name red.
    /// </summary>
    private string GetUcResultLblOpNameLblJS(NUserControls_NPCommon_RCKeyStroke anyUc, KeyStrokeResult tmpResult)
    {
        return "var lblUcResult = document.getElementById('" + anyUc.ResultLabel.ClientID + "');" +
                    "var imgResult = document.getElementById('" + anyUc.ResultImg.ClientID + "');" +
                    "var lblOpName = document.getElementById('" + anyUc.OpNameLabel.ClientID + "');" +
                    "imgResult.style.display=''; lblUcResult.style.display = '';"
                    + "lblUcResult.style.color= 'Red';  lblUcResult.innerHTML= '" + anyUc.GetErrorMessage(tmpResult) + "';"
                    + "imgResult.src='../NImages/NButtons/no.gif'; "
                    + "lblOpName.style.color = 'Red';";
    }
    
    /// <summary>
    /// On Load callback
    /// </summary>
    protected void RCCallBackHelperLoad_OnServerCallBack(object sender, EventArgs e)
    {
        // Runs only for shortcut settings on the shortcut page, and only when they were saved
        // under a browser type other than the current one. Each control's current key stroke is
        // then checked against the deny list; the first hit returns a failure naming that
        // operation, and with no hits a success message with an empty header is returned.
        CallBackEventArgs arg = (CallBackEventArgs)e;
        if (fCurrentUserSetting is Dorlevel.DAL.Common.ShortcutKeySettings && pageId == (int)Dorlevel.DAL.Common.UserSettingType.usrShortcutKey)
        {
            if (!((Dorlevel.DAL.Common.ShortcutKeySettings)fCurrentUserSetting).BrType.Equals(CurrentBrowserType))
            {
                bool isAvaliable = true;
                foreach (NUserControls_NPCommon_RCKeyStroke anyUc in NUserControls_NPCommon_RCKeyStroke.GetAllControls(new List<Control>(), ucKeyStrokeDelete.GetType(), this, null))
                {
                    if (anyUc.CheckIfInDenyList(anyUc.CurKeyStrokeOfCtrl))
                    {
                        arg.ReturnArgs = fFindLabelsJS + ShowMessageJS(anyUc.OpName + ": " + LoadFailMsg, ErrorExp, false);
                        isAvaliable = false;
                        break;
                    }
                }
                if (isAvaliable)
                    arg.ReturnArgs = fFindLabelsJS + ShowMessageJS(this.LoadSuccessMsg, string.Empty, true);
            }
        }
    }
    
    /// <summary>
    /// These four handlers supply the animation targets by image: BtnAnimation for the open
    /// sequence and BtnClose for the close sequence, for both the DGroup and Header help images.
    /// </summary>
    protected void OpenAnimationDGroup_ResolveControlID(object sender, AjaxControlToolkit.ResolveControlEventArgs e)
    {
        e.Control = ucPageViewUserSettings.RCAnimationControl(Dorlevel.DAL.Common.PageViewSettings.HelpImages.imgDGroup).BtnAnimation;
    }

    protected void CloseAnimationDGroup_ResolveControlID(object sender, AjaxControlToolkit.ResolveControlEventArgs e)
    {
        e.Control = ucPageViewUserSettings.RCAnimationControl(Dorlevel.DAL.Common.PageViewSettings.HelpImages.imgDGroup).BtnClose;
    }

    protected void OpenAnimationHeader_ResolveControlID(object sender, AjaxControlToolkit.ResolveControlEventArgs e)
    {
        e.Control = ucPageViewUserSettings.RCAnimationControl(Dorlevel.DAL.Common.PageViewSettings.HelpImages.imgHeader).BtnAnimation;
    }

    protected void CloseAnimationHeader_ResolveControlID(object sender, AjaxControlToolkit.ResolveControlEventArgs e)
    {
        e.Control = ucPageViewUserSettings.RCAnimationControl(Dorlevel.DAL.Common.PageViewSettings.HelpImages.imgHeader).BtnClose;
    }

    /// <summary>
    /// Shows the provider's default settings in the controls without storing them; they are
    /// persisted only by a later Save. The as cast yields null for an unexpected type, and the
    /// loaders then leave the controls unchanged.
    /// </summary>
    protected void btnDefault_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        if(pageId == (int)Dorlevel.DAL.Common.UserSettingType.usrPageView)
            fCurrentUserSetting = UserSettingsProvider.LoadDefaultUserSettings(Dorlevel.DAL.Common.UserSettingType.usrPageView) as Dorlevel.DAL.Common.PageViewSettings;
        else
            fCurrentUserSetting = UserSettingsProvider.LoadDefaultUserSettings(Dorlevel.DAL.Common.UserSettingType.usrShortcutKey) as Dorlevel.DAL.Common.ShortcutKeySettings;
        LoadUserSettingsToPage();
        // Swapping the buttons lets the user undo the defaults through btnCancelDefault_Click.
        btnSetDefault.Visible = false;  
        btnCancelDefault.Visible = true;
              
    }

    /// <summary>
    /// Reloads the stored settings over any defaults shown and restores the default button.
    /// </summary>
    protected void btnCancelDefault_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        LoadLastSavedUserSettings();
        btnSetDefault.Visible = true;
        btnCancelDefault.Visible = false;
    }

    /// <summary>
    /// Same effect as cancelling defaults: reloads the stored settings and resets both buttons.
    /// </summary>
    protected void btnLastSave_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        LoadLastSavedUserSettings();
        btnSetDefault.Visible = true;
        btnCancelDefault.Visible = false;        
    }

    /// <summary>
    /// Fetches the logged-on user's stored settings of the selected kind into ViewState, then
    /// pushes them into the controls; DoFormCreate relies on this to fill the page on first
    /// display.
    /// </summary>
    private void LoadLastSavedUserSettings()
    {
        if(pageId == (int)Dorlevel.DAL.Common.UserSettingType.usrPageView)
            fCurrentUserSetting = UserSettingsProvider.GetCurrentUserSettings(LogonDetail, Dorlevel.DAL.Common.UserSettingType.usrPageView) as Dorlevel.DAL.Common.PageViewSettings;
        else            
            fCurrentUserSetting = UserSettingsProvider.GetCurrentUserSettings(LogonDetail, Dorlevel.DAL.Common.UserSettingType.usrShortcutKey) as Dorlevel.DAL.Common.ShortcutKeySettings;
        

        LoadUserSettingsToPage();
    }

    #endregion
}
