[Dorlevel.WEB.UI.BWFCommonProgram]
[Dorlevel.WEB.UI.BWFCommonModule]
public partial class NPCommon_UserMenuSettings : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// These fields are assigned by the builder methods of the page class. Each stays null until
    /// its builder has run, and the tab controls' builders run inside templates.
    /// </summary>
    protected Dorlevel.WEB.UI.LanguageBagExtender fLBE;
    protected ASP.nusercontrols_npcommon_genericsitemapviewer_ascx UserMenuSettingsProgramsCtrl;
    protected ASP.nusercontrols_npcommon_usermenusettingsshortcuts_ascx UserMenuSettingsShortcutsCtrl;
    protected Infragistics.WebUI.UltraWebTab.UltraWebTab UltraWebTab1;
    protected Dorlevel.WEB.UI.Common.RCImgButton btnApply;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkSelAll;
    protected System.Web.UI.UpdatePanel u;

    /// <summary>
    /// Caption resource for the page, bound to ContainerCaption in DoAddManualLanguageResource.
    /// </summary>
    readonly Dorlevel.Core.LanguageResource PageCaption = new Dorlevel.Core.LanguageResource(4001);

    /// <summary>
    /// Caption resources for the two tabs. They are registered in the "Tabs" group and read back
    /// into view state once the language bag is ready.
    /// </summary>
    readonly Dorlevel.Core.LanguageResource lrMenu = new Dorlevel.Core.LanguageResource(2292);
    readonly Dorlevel.Core.LanguageResource lrLinks = new Dorlevel.Core.LanguageResource(2745);

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }



    /// <summary>
    /// Caption of the first tab, kept in view state under "fLrM" so it survives postbacks. It reads
    /// as an empty string until set.
    /// </summary>
    private string LRMenu
    {
        get
        {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "fLrM", string.Empty);
        }
        set
        {
            ViewState["fLrM"] = value;
        }
    }
    /// <summary>
    /// Same as LRMenu for the second tab, stored under "fLrL".
    /// </summary>
    private string LRLinks
    {
        get
        {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "fLrL", string.Empty);
        }
        set
        {
            ViewState["fLrL"] = value;
        }
    }


    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // Page Title

        fLBE.AddControlPropRes(Page as Dorlevel.WEB.UI.RCPage, PageCaption, "ContainerCaption");

        fLBE.AddControlPropRes(btnApply, new Dorlevel.Core.LanguageResource(2165), "Text");
        fLBE.AddControlPropRes(chkSelAll, new Dorlevel.Core.LanguageResource(3717), "Text");

        // Tab0 and Tab1 match the tabs at index 0 (programs) and index 1 (shortcuts).
        Dorlevel.WEB.UI.LangGrp tabs = fLBE.AddGroup("Tabs");
        tabs.AddCodeRes("Tab0", lrMenu);
        tabs.AddCodeRes("Tab1", lrLinks);
    }

    /// <summary>
    /// Resolves both captions and stores them in view state, where DoAfterLibraryFormLoad reads
    /// them.
    /// </summary>
    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();

        LRMenu = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(lrMenu);
        LRLinks = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(lrLinks);
    }

    protected override void DoAfterLibraryFormLoad()
    {
        base.DoAfterLibraryFormLoad();

        // The indexes rely on the build order: programs tab first, shortcuts tab second.
        UltraWebTab1.Tabs[0].Text = LRMenu;
        UltraWebTab1.Tabs[1].Text = LRLinks;
    }



    private void SaveValues()
    {
        // Shortcuts are saved before menu items, and both are saved on the same Apply click.
        UserMenuSettingsShortcutsCtrl.SaveShortcutValues();
        UserMenuSettingsProgramsCtrl.SaveMenuItems();
    }

    protected void btnApply_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        SaveValues();

        // Passing true ends the response after the redirect, so nothing runs after this call.
        Response.Redirect(ResolveClientUrl("~/NPCommon/HomePageSelection.aspx?Auto=true"), true);
    }

    protected override bool GetIsDesignedForAllPackages() { return true; }

    protected void CheckedChanged(object sender, System.EventArgs e)
    {
        // Checked maps to SelectAll and unchecked to SelectNone. The shortcuts control is never
        // affected.
        UserMenuSettingsProgramsCtrl.SelectAll(chkSelAll.Checked ? UserMenuCheckMode.SelectAll : UserMenuCheckMode.SelectNone);
    }

    protected override void OnPreRender(System.EventArgs e)
    {
        base.OnPreRender(e);

        // The script hides cell tdChk when the tab at index 1 is selected and shows it for any
        // other tab.
        string script = @"<script language=""javascript"" type=""text/javascript"">function afterSelectEvent(owner, tabItem, evnt)
            {
                if (owner.selected == 1)
                    $get('tdChk').style.display = 'none';
                else
                    $get('tdChk').style.display = '';
            }</script>";

        // The key "aseJS" keeps the block from being registered twice on the same page.
        if (!Page.ClientScript.IsClientScriptBlockRegistered("aseJS"))
            Page.ClientScript.RegisterClientScriptBlock(typeof(System.Web.UI.Page), "aseJS", script);
    }
}
