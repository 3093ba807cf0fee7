/*
 * Survey content page that switches one part manager between a grid part and a content-detail
 * part, and offers page actions for moving between them. DoBindLocalActions builds the action list
 * from the base actions plus one switch action for each part that is not currently active.
 * PageActions_OnGetActions passes the base class's local actions to the action band. The action
 * names match the public methods that activate each part.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.Packages;


[BWFProgramAttribute(62)]
[BWFModuleAttribute(42)]
public class NPTemelSet_CRM_SurvayContentDef : CRMBusinessPage
{
    protected ActionsBand PageAction;
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPartGrid;
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPartContent;
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPartOption;
    protected Dorlevel.WEB.UI.Part.RCDPartManager DPartManagerContent;
    protected UpdatePanel RSPanel1;
    protected LanguageBagExtender RcLangExt;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    void AddActionData(List<UIAction> ActionList, UIActionData ActionData, string DPartID)
    {
        // A switch action is added only when its target part is not already active. For example,
        // while DPartGrid is showing, only ShowContentInfo is added.
        if (DPartManagerContent.ActiveDPartID != DPartID)
            ActionList.Add(new UILocalAction(ActionData));
    }
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // Binds language resource (42, 1159) to the page's ContainerCaption property, so the
        // caption is localized together with the other resources.
        RcLangExt.AddControlPropRes(Page as RCPage, new LanguageResource(42, 1159), "ContainerCaption");
    }
    protected void PageActions_OnGetActions(List<UIAction> actions)
    {
        // Fills the action band with whatever the base class's BindLocalActions returns.
        actions.AddRange(base.BindLocalActions());
    }
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        // Copies the base actions into a new list so the switch actions can be appended to it.
        List<UIAction> actionData = new List<UIAction>(base.DoBindLocalActions());

        UIActionData AD = null;

        AD = new UIActionData("ShowContentInfo") { Description = new LanguageResource(42, 1162), Group = new LanguageResource(42, 1473) };
        AddActionData(actionData, AD, "DPartContent");

        AD = new UIActionData("ShowContentGrid") { Description = new LanguageResource(42, 1475), Group = new LanguageResource(42, 1473) };
        AddActionData(actionData, AD, "DPartGrid");


        return actionData;
    }
    public void ShowContentInfo()
    {
        DPartManagerContent.ActivateDPart("DPartContent", "");
    }
    public void ShowContentGrid()
    {
        DPartManagerContent.ActivateDPart("DPartGrid");
    }
}
