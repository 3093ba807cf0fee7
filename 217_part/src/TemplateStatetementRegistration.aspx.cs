/*
 * Builds a page for registering statement templates, with package type TEMELSET. At init it passes
 * the list part the data-entry part's name along with the package, module and program numbers. Its
 * actions are the document-registration actions for the active part plus a client-side
 * new-template action, and both parts get their captions and descriptions as language resources.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.ClientWindow;

[BWFCommonProgram]
[BWFCommonModule]
public partial class __test__TemplateStatetementRegistration : RCUIBusinessPage<StatementTemplateUI, NoNECOPOPS>
{
    /// <summary>
    /// Description text for the data-entry part, attached in DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource DG_ENT_DESC = new LanguageResource(4522);

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        dpList.SetData("dpDataEnt", UIObject.GetPackageType(), UIObject.GetModuleNo(), UIObject.GetProgramNo());
    }

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    public void GetPageActions(List<UIAction> actions)
    {
        // Appends to the caller's list instead of replacing it, so actions already there remain.
        actions.AddRange(BindLocalActions());
    }

    protected void CollectParam(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        // A fresh Hashtable drops any earlier parameters, so the opened window receives only the
        // pass data added next.
        clientWindowOpener.WindowParameters = new Hashtable();

        DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "DPM", "dpDsgn",
            new object[] { -1, Dorlevel.Packages.PackageType.TEMELSET, 11, 2 });
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> actions = UIObject.GetDocumentRegistrationActionList(DPM.ActiveDPartID);

        // Runs in the browser, calling open with an empty argument on the document control; it is
        // appended after the registration actions.
        actions.Add(new UILocalAction(ClDocument.ClientID + ".open('');", UIObject.GetNewTemplateActionData()));

        return actions;
    }

    public void ShowTemplates()
    {
        DPM.ActivateDPart(UIObject.GetShowTemplatesDPartId());
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // Caption and Description are separate resources, set per part.
        RcLangBag.AddControlPropRes(dpList, UIObject.GetShowTemplatesDPartCaption(), "Caption");
        RcLangBag.AddControlPropRes(dpList, UIObject.GetShowTemplatesDPartDescription(), "Description");
        RcLangBag.AddControlPropRes(dpDataEnt, DG_ENT_DESC, "Description");
        RcLangBag.AddControlPropRes(dpDataEnt, UIObject.GetDataEntryDPartCaption(), "Caption");
    }
}
