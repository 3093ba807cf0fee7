/*
 * Page that, on Apply, saves shortcut values and then menu items through two child controls, then
 * redirects to the home page selection page with Auto=true. Its caption comes from a language
 * resource, and a language bag is prepared after the base form creation.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.WEB.UI;

public partial class NPCommon_UserMenuSettings :
     RCBusinessPage
{
    #region Private/Protected Functions

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        // The base creation runs first, so the bag is prepared only after it.
        base.DoFormCreate(sender, e);

        fLBE = LanguageBagExtender.PrepareNewBag(this);
    }

    private void SaveValues()
    {
        UserMenuSettingsShortcutsCtrl.SaveShortcutValues();
        UserMenuSettingsProgramsCtrl.SaveMenuItems();        
    }

    #endregion


    #region Public Functions

    public NPCommon_UserMenuSettings()
    {
        this.PageCaption = new LanguageResource(4001);
    }

    #endregion


    #region Event Handlers

    protected void btnApply_Click(object sender, ButtonEventArgs e)
    {
        SaveValues();

        // Passing true ends the response after the redirect, so nothing later in the request runs.
        Response.Redirect(ResolveClientUrl("~/NPCommon/HomePageSelection.aspx?Auto=true"), true);
    }

    #endregion


    #region Overridden Functions

    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }

    #endregion
}
