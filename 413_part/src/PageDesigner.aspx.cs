/*
 * Sets up a page-designer screen made of four parts, gives their captions and the page title
 * localized text, and lets the user switch the active part. Language resources are registered in
 * DoAddManualLanguageResource, and DoAfterLanguageBagReady then stores the title caption in
 * ViewState, where DoGetContainerCaption reads it. DoBindLocalActions adds three local actions
 * whose names are the same as the three public Show_ methods. Each of those methods activates one
 * part by name through rcDPartManager.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Packages;
using Dorlevel.POPS.Core.PageDesigner;
using Dorlevel.UIService.Core.PageDesigner;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

[BWFCommonModuleAttribute]
[BWFCommonProgramAttribute]
public partial class NPCommon_PageDesigner_Default : RCUIBusinessPage<PersonalizedPageUI, PersonalizedPagePOPS>, IReadOnlySessionState, IRequiresSessionState
{
    /// <summary>
    /// lrDpartWelcome and lrPageTitle use the same resource number, so the welcome part's caption
    /// and the page title come from one text.
    /// </summary>
    private readonly LanguageResource lrDpartWelcome = new LanguageResource(4024);
    private readonly LanguageResource lrDpartCreatePage = new LanguageResource(4037);
    private readonly LanguageResource lrDpartViewPages = new LanguageResource(4038);
    private readonly LanguageResource lrDpartPagesPermission = new LanguageResource(4039);
    private readonly LanguageResource lrPageTitle = new LanguageResource(4024);

    /// <summary>
    /// Kept in ViewState so the value survives postbacks; the getter returns an empty string while
    /// no entry is assigned.
    /// </summary>
    private string PageTitle
    {
        get => RCCoreLib.Assigned(ViewState["PageTitle"]) ? ViewState["PageTitle"].ToString() : string.Empty;
        set => ViewState["PageTitle"] = value;
    }

    protected override PackageType GetPackageType() => PackageType.TEMELSET;

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Sent on every load so the browser does not reuse a cached copy of the designer page.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        
        LangBagPageDesigner.AddControlPropRes(Page, lrPageTitle, "Title");
        LangBagPageDesigner.AddControlPropRes(dpartWelcome, lrDpartWelcome, "Caption");
        LangBagPageDesigner.AddControlPropRes(dpartCreateNewPage, lrDpartCreatePage, "Caption");
        LangBagPageDesigner.AddControlPropRes(dpartViewPagesYouCreated, lrDpartViewPages, "Caption");
        LangBagPageDesigner.AddControlPropRes(dpartViewPagesYouHavePermission, lrDpartPagesPermission, "Caption");

        // lrPageTitle is also registered under the code key "lrPageTitle" in a named group,
        // besides its binding to the page's Title.
        var group = LangBagPageDesigner.AddGroup("Page Group");
        group.AddCodeRes("lrPageTitle", lrPageTitle);
    }

    protected override string DoGetContainerCaption() => PageTitle;

    /// <summary>
    /// Appends this page's local actions to the list the caller passes in.
    /// </summary>
    protected void PageActions_OnGetActions(List<UIAction> actions)
    {
        actions.AddRange(BindLocalActions());
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        // Starts from the base actions, so the three designer actions follow them. Each
        // Description reads a part's Caption at the moment this runs.
        var bindedActions = new List<UIAction>(base.DoBindLocalActions());

        bindedActions.Add(new UILocalAction(new UIActionData("Show_CreateNewPage")
        {
            Group = "PageDesignerActions",
            Description = dpartCreateNewPage.Caption
        }));

        bindedActions.Add(new UILocalAction(new UIActionData("Show_ViewPagesYouCreated")
        {
            Group = "PageDesignerActions",
            Description = dpartViewPagesYouCreated.Caption
        }));

        bindedActions.Add(new UILocalAction(new UIActionData("Show_ViewPagesYouHavePermission")
        {
            Group = "PageDesignerActions",
            Description = dpartViewPagesYouHavePermission.Caption
        }));

        return bindedActions;
    }

    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
        // Runs once the language bag is ready, so GetCaption can resolve the title.
        PageTitle = LanguageBagExtender.GetCaption(lrPageTitle);
    }

    public void Show_CreateNewPage()
    {
        // The literal repeats the dpartCreateNewPage field name.
        rcDPartManager.ActivateDPart("dpartCreateNewPage");
    }

    public void Show_ViewPagesYouCreated()
    {
        rcDPartManager.ActivateDPart("dpartViewPagesYouCreated");
    }

    public void Show_ViewPagesYouHavePermission()
    {
        rcDPartManager.ActivateDPart("dpartViewPagesYouHavePermission");
    }

}
