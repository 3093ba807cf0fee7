/*
 * Lets a signed-in user see and change the page they land on after login. On load it fetches the
 * stored home page URL over a WCF channel and looks up that URL's title in the site map. It then
 * shows either the info row or the no-selection row, and with an Auto query parameter it redirects
 * to that URL. OnInit wires the sitemap viewer's save button to SaveHomepageAndRedirectForUser.
 * That method saves a new URL only when it differs from the stored one and the user's pack
 * security allows query, then redirects when the stored URL equals the choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Data;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;

[BWFCommonProgram]
[BWFCommonModule]
public class HomePageSelection : RCBusinessPage, IReadOnlySessionState, IRequiresSessionState
{
    /// <summary>
    /// These controls are assigned by the __BuildControl methods of the derived ASP page class
    /// while the control tree is built. Controls inside templates stay null until their template is
    /// instantiated.
    /// </summary>
    protected LanguageBagExtender rcLangBagExt;
    protected Label lblMessage1;
    protected Label lblMessage2;
    protected Label lblNoSelection;
    protected HtmlTableRow trNoSelection;
    protected Label lblSelectionHeader;
    protected Label lblHomePageTitle;
    protected Label lblHomePageTitleValue;
    protected Label lblHomePageUrl;
    protected LinkButton lnkHomePageUrl;
    protected HtmlTableRow trHomepageInfo;
    protected DGroup dgrpMessages;
    protected ASP.nusercontrols_npcommon_genericsitemapviewer_ascx HomePageSelectionSitemapViewer;
    protected HtmlTable tblModulesInfo;
    protected UpdatePanel updHomePageSelect;

    /// <summary>
    /// Stays null until DoAddManualLanguageResource fills it. SaveHomePageurl reads entries 0 and 1
    /// from it when access is denied, so it depends on that method having run first.
    /// </summary>
    private string[] langValues = null;

    #region Private Fields

    private readonly LanguageResource homepageSelectionMainMessage1 = new LanguageResource(3955);
    private readonly LanguageResource homepageSelectionMainMessage2 = new LanguageResource(3968);
    private readonly LanguageResource homepageSelectionMainMessage3 = new LanguageResource(3969);
    private readonly LanguageResource old_homepage_info_msg = new LanguageResource(3958);
    private readonly LanguageResource homepageInfoMsg = new LanguageResource(3959);
    private readonly LanguageResource homepageTitleMsg = new LanguageResource(557);
    private readonly LanguageResource homepageUrlMsg = new LanguageResource(3960);
    private readonly LanguageResource homepageNotSelectedMsg = new LanguageResource(3966);
    private readonly LanguageResource homepageCaption = new LanguageResource(3965); 


    #endregion
    /// <summary>
    /// Asks the site map for the program related to the URL. Returns that program's title, or an
    /// empty string when no item passes Assigned().
    /// </summary>
    private string GetProgramTitle(string homepageUrl)
    {
        RCRawDataItem rcProgramItem = Dorlevel.WEB.UI.RCSiteMapBuilder.GetRelatedProgramTitle(homepageUrl);
        if (rcProgramItem.Assigned())
            return rcProgramItem.SiteMapData.Title;
        else
            return string.Empty;

    }


    private void GetCurrentHomePageInfo(out string homepageUrl)
    {
        ChannelFactoryCache.WebFormWCFManager.Channel.LoadHomePageURL( LogonDetail, out homepageUrl);
    }
    
    /// <summary>
    /// Runs when the viewer's save button is clicked. After the write step it reloads the stored
    /// URL and redirects only if it equals pageUrl. Example: stored "/A.aspx", user picks
    /// "/A.aspx", so nothing is saved but the reload matches and it redirects. If the user picks
    /// "/B.aspx" without query permission, a warning shows, the stored URL stays "/A.aspx" and
    /// there is no redirect.
    /// </summary>
    private void SaveHomepageAndRedirectForUser(string pageUrl, string pageTitle,int moduleId,int programId)
    {

            WriteHomepageSelectionToDorlevelRegistry(pageTitle, pageUrl,moduleId, programId);

            string storedUrl;
            GetCurrentHomePageInfo(out storedUrl);
            if (string.Equals(storedUrl, pageUrl))
             Response.Redirect(pageUrl);
    }

    private void WriteHomepageSelectionToDorlevelRegistry(string homepageTitle, string homepageUrl, int moduleId, int programId)
    {
        string oldProgramTitle = "";
        string oldhomepageUrl = "";

        GetCurrentHomePageInfo(out oldhomepageUrl);
        oldProgramTitle = GetProgramTitle(oldhomepageUrl);

        // A missing or empty stored URL always leads to a save. Otherwise the save happens only
        // when the new URL differs, and the comparison is case-sensitive.
        if (oldhomepageUrl.Assigned() && !oldhomepageUrl.Equals(String.Empty))
        {
            if (!oldhomepageUrl.Equals(homepageUrl))
            {
                SaveHomePageurl(homepageTitle, homepageUrl, moduleId, programId);
            }

        }
        else
        {
            SaveHomePageurl(homepageTitle, homepageUrl, moduleId, programId);

        }

    }

    private void SaveHomePageurl(string homepageTitle, string homepageUrl, int moduleId, int programId)
    {
        // The factory is disposed when the using block ends, after the permission check and either
        // the save or the warning.
        using (RCServiceFactory<IDataCenterChannel> dataCenterFactory = DataCenterFactory.CreateInstance())
        {
            PackSecurity packSecurity = dataCenterFactory.Channel.GetPackSecurity(LogonDetail, moduleId, programId);
            // The URL is saved and the info row refreshed only when the pack security for the
            // given module and program allows query. Otherwise a warning built from langValues
            // entries 1 and 0 is shown.
            if (packSecurity.AllowQuery)
            {
                ChannelFactoryCache.WebFormWCFManager.Channel.SaveHomePageURL( LogonDetail, homepageUrl);
                ShowCurrentSelectionInfo(homepageTitle, homepageUrl);
            }
            else
            {
                WebModal.ShowWarning(this, langValues[1], langValues[0]);
            }
        }
    }

    private void ShowCurrentSelectionInfo(string homepageTitle, string homepageUrl)
    {
        trNoSelection.Visible = false;
        trHomepageInfo.Visible = true;

        lblHomePageTitleValue.Text = homepageTitle;
        lnkHomePageUrl.Text = homepageUrl;
        // ResolveUrl turns an app-relative URL such as "~/X.aspx" into a path the browser can use.
        // Href and Target are written as raw attributes of the link.
        lnkHomePageUrl.Attributes["href"] = ResolveUrl(homepageUrl);
        lnkHomePageUrl.Attributes["Target"] = "_blank";

    }

    private void ShowNoSelectionInfo()
    {
        trNoSelection.Visible = true;
        trHomepageInfo.Visible = false;
    }

    #region base overrides
    /// <summary>
    /// Runs the base load first. It then shows the stored selection when the URL passes Assigned()
    /// and is not empty, or the no-selection row otherwise.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        string homepageUrl= string.Empty;
        string programTitle = string.Empty;
        GetCurrentHomePageInfo(out homepageUrl);
        programTitle = GetProgramTitle(homepageUrl);

        if (homepageUrl.Assigned() && !homepageUrl.Equals(String.Empty))
            ShowCurrentSelectionInfo(programTitle, homepageUrl);
        else
            ShowNoSelectionInfo();

        if (Request.QueryString["Auto"].Assigned())
        { 
            // Redirect is called with endResponse true, so the rest of the page does not run after
            // this point.
            if (homepageUrl.Assigned())
                Response.Redirect(homepageUrl, true);        
        }
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // Each call ties a control property to a language resource through rcLangBagExt. Dgrp's
        // Description, several label texts, and the page's ContainerCaption are bound this way.
        rcLangBagExt.AddControlPropRes(dgrpMessages, homepageSelectionMainMessage1, "Description");
        rcLangBagExt.AddControlPropRes(lblSelectionHeader, homepageInfoMsg, "Text");
        rcLangBagExt.AddControlPropRes(lblHomePageTitle, homepageTitleMsg, "Text");
        rcLangBagExt.AddControlPropRes(lblHomePageUrl, homepageUrlMsg, "Text");
        rcLangBagExt.AddControlPropRes(lblNoSelection, homepageNotSelectedMsg, "Text");
        rcLangBagExt.AddControlPropRes(lblMessage1, homepageSelectionMainMessage2, "Text");
        rcLangBagExt.AddControlPropRes(lblMessage2, homepageSelectionMainMessage3, "Text");
        rcLangBagExt.AddControlPropRes(this.Page as RCPage, homepageCaption , "ContainerCaption");

        // Fetches resources 4030 and 4031 together. SaveHomePageurl's warning then reads the
        // result by index.
        List<LanguageResource> tmp = new List<LanguageResource>();
        tmp.Add(new LanguageResource(4030));
        tmp.Add(new LanguageResource(4031));
        langValues = LanguageContext.GetResources(LogonDetail, tmp);
    }

    #endregion

    #region strongly typed properties
    protected DefaultProfile Profile
    {
        get
        {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    #endregion

    #region OnInit
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // The sitemap viewer already exists here, because it is built during FrameworkInitialize.
        // Its save event hands the chosen URL, title, module and program to
        // SaveHomepageAndRedirectForUser.
        this.HomePageSelectionSitemapViewer.OnPageSaveButtonClick += new ASP.GenericSitemapViewer.PageSaveButtonClick(this.SaveHomepageAndRedirectForUser);
    }
    #endregion

    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }

}
