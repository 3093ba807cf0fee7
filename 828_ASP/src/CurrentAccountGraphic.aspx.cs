/*
 * Supplies the page logic for the current-account graphic report. It binds language resources to
 * the page and to its two parts. It also adds a local action that returns to the query part and
 * reports the page's package type. The action band gets its actions through
 * PageActions_OnGetActions.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.Core.UI.Actions;

using Dorlevel.WEB.UI.Part;
using Dorlevel.Core.UI;
using ZedGraph.Web;
using ZedGraph;

[BWFProgram(11)]
[BWFModule(44)]
public class NPTemelSet_B2B_Reports_CurrentAccountGraphic : RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// These fields are assigned while the control tree is built, before
    /// DoAddManualLanguageResource or the action methods use them.
    /// </summary>
    protected LanguageBagExtender langBagExtender;
    protected ActionsBand actionBand;
    protected RCDPartASCX dpartInitQueryOfCurrAccountGraphic;
    protected RCDPartASCX dpartChartOfCurrAccountGraphic;
    protected RCDPartManager CurrAccountGraphicPartManager;
    protected UpdatePanel upPnl;

    protected new DefaultProfile Profile { get { return (DefaultProfile)base.Context.Profile; } }
    protected new ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)base.Context.ApplicationInstance; } }

    /// <summary>
    /// Adds the action only when its target part is not already active and the manager's display
    /// condition for that part passes. For example, while the query part is active, its own show
    /// action is left out.
    /// </summary>
    private void AddtoActionList(List<UIAction> ActionList, string DPartId, UILocalAction UIActionData)
    {
        if (CurrAccountGraphicPartManager.ActiveDPartID != DPartId && CurrAccountGraphicPartManager.CheckDisplayCondition(DPartId))
            ActionList.Add(UIActionData);
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // Resource (44, 1446) is used both as the page's ContainerCaption and as the chart part's
        // Caption.
        langBagExtender.AddControlPropRes(this.Page as RCPage, new LanguageResource(44, 1446), "ContainerCaption");
        langBagExtender.AddControlPropRes(dpartInitQueryOfCurrAccountGraphic, new LanguageResource(760), "Caption");
        langBagExtender.AddControlPropRes(dpartInitQueryOfCurrAccountGraphic, new LanguageResource(44,1520), "Description");

        langBagExtender.AddControlPropRes(dpartChartOfCurrAccountGraphic, new LanguageResource(44, 1446), "Caption");
        langBagExtender.AddControlPropRes(dpartChartOfCurrAccountGraphic, new LanguageResource(44, 1521), "Description");
    }

    protected override System.Collections.Generic.IEnumerable<UIAction> DoBindLocalActions()
    {
        // Copies the base actions first so the local ones are appended after them.
        List<UIAction> ActionList = new List<UIAction>(base.DoBindLocalActions());

        AddtoActionList(ActionList,
            "dpartInitQueryOfCurrAccountGraphic",
            new UILocalAction(new UIActionData(
                "ShowInitQueryOfCurrAccountGraphic") { Description = new LanguageResource(760), CausesValidation = false }));

        return ActionList;
    }

    public void ShowInitQueryOfCurrAccountGraphic()
    {
        // Makes the query part active again, which is the state the page starts in.
        CurrAccountGraphicPartManager.ActivateDPart("dpartInitQueryOfCurrAccountGraphic");
    }

    private bool DPartExists(string DPartId)
    {
        return RCCoreLib.Assigned(CurrAccountGraphicPartManager.FindDPart(DPartId));
    }

    protected void PageActions_OnGetActions(List<UIAction> actions)
    {
        // Fills the action band's list from BindLocalActions each time the band asks for actions.
        actions.AddRange(base.BindLocalActions());
    }

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
}
