/*
 * A report page with two display parts, an initial query and a chart, switched by PartManager. The
 * local action list gains a "ShowInitQuery" entry while the query part is not shown, and
 * ShowInitQuery makes that part active again. The page and part captions and descriptions are
 * bound to language resources.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.Packages;

using Dorlevel.WEB.UI.Part;
using Dorlevel.Core.UI.Actions;


[BWFModule(44), BWFProgram(10)]
public partial class NPTemelSet_B2B_Reports_B2BProductSalesGraphic : RCBusinessPage
{
    protected LanguageBagExtender langBagExtender;
    protected ActionsBand PageActions;
    protected RCDPartASCX dpInitQuery;
    protected RCDPartASCX dpChart;
    protected RCDPartManager PartManager;
    protected UpdatePanel upMain;

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    private void AddtoActionList(List<UIAction> ActionList, string DPartId, UILocalAction UIActionData)
    {
        // Adds the action only when DPartId is not the active part and its display condition
        // holds; if the query part is already active, no action is added.
        if (!((PartManager.ActiveDPartID == DPartId) || !PartManager.CheckDisplayCondition(DPartId)))
            ActionList.Add(UIActionData);
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {

        List<UIAction> actions = new List<UIAction>(base.DoBindLocalActions());
        // Keeps the base actions and appends the return-to-query action, which skips validation.
        AddtoActionList(actions, dpInitQuery.ID, new UILocalAction(new UIActionData("ShowInitQuery")
        {
            Description = new LanguageResource(760),
            CausesValidation = false
        }));
        return actions;
    }

    public void ShowInitQuery()
    {
        // Switches the visible part back to the initial query.
        PartManager.ActivateDPart(dpInitQuery.ID);
    }

    protected void PageActions_OnGetActions(List<UIAction> actions)
    {
        actions.AddRange(BindLocalActions());
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // The page container and the chart part share caption resource (44, 1439).
        langBagExtender.AddControlPropRes(this.Page as RCPage, new LanguageResource(44, 1439), "ContainerCaption");
        langBagExtender.AddControlPropRes(this.dpInitQuery, new LanguageResource(760), "Caption");
        langBagExtender.AddControlPropRes(this.dpInitQuery, new LanguageResource(44, 1520), "Description");
        langBagExtender.AddControlPropRes(this.dpChart, new LanguageResource(44, 1439), "Caption");
        langBagExtender.AddControlPropRes(this.dpChart, new LanguageResource(44, 1521), "Description");
    }
}
