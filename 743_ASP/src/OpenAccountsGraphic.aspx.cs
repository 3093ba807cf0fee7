/*
 * Code-behind for the open accounts graphic page: it holds the controls the page fills in and
 * binds their captions and descriptions to language resources. It also offers one local action
 * that returns to the query part. The action band gets its actions through
 * PageActions_OnGetActions, which calls BindLocalActions.
 */
using System.Web.SessionState;
using System.Web.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Packages;
using System.Collections.Generic;

[BWFModule(44)]
[BWFProgram(12)]
public class NPTemelSet_B2B_Reports_OpenAccountsGraphic : RCBusinessPage, IReadOnlySessionState, IRequiresSessionState
{
    protected LanguageBagExtender langBagExtender;
    protected ActionsBand PageActions;
    protected RCDPartASCX dpInitQueryOfOpenAccountsGraphic;
    protected RCDPartASCX dpChartOfOpenAccountsGraphic;
    protected RCDPartManager PartManager;
    protected UpdatePanel upPnl;

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // The page container caption and the chart part caption use the same resource, (44, 1347).
        langBagExtender.AddControlPropRes(this.Page as RCPage, new LanguageResource(44, 1347), "ContainerCaption");

        langBagExtender.AddControlPropRes(dpInitQueryOfOpenAccountsGraphic, new LanguageResource(760), "Caption");
        langBagExtender.AddControlPropRes(dpInitQueryOfOpenAccountsGraphic, new LanguageResource(44, 1520), "Description");

        langBagExtender.AddControlPropRes(dpChartOfOpenAccountsGraphic, new LanguageResource(44, 1347), "Caption");
        langBagExtender.AddControlPropRes(dpChartOfOpenAccountsGraphic, new LanguageResource(44, 1521), "Description");
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        // Copies the base actions into a new list so the query action can be appended to it.
        List<UIAction> actions = new List<UIAction>(base.DoBindLocalActions());

        // The action is named after ShowInitQueryOfOpenAccountsGraphic below and skips validation.
        AddtoActionList(actions, "dpInitQueryOfOpenAccountsGraphic", new UILocalAction(new UIActionData("ShowInitQueryOfOpenAccountsGraphic") { Description = new LanguageResource(760), CausesValidation = false }));

        return actions;
    }

    protected void PageActions_OnGetActions(List<UIAction> actions)
    {
        actions.AddRange(base.BindLocalActions());
    }

    private void AddtoActionList(List<UIAction> ActionList, string DPartId, UILocalAction UIActionData)
    {
        // Both tests must pass. On first load the query part is already active, so the action is
        // left out.
        if ((this.PartManager.ActiveDPartID != DPartId) && this.PartManager.CheckDisplayCondition(DPartId))
            ActionList.Add(UIActionData);
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    public void ShowInitQueryOfOpenAccountsGraphic()
    {
        // Switches the part manager back to the query part.
        PartManager.ActivateDPart("dpInitQueryOfOpenAccountsGraphic");
    }
}
