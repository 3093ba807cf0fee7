/*
 * Runs a page that switches between two parts, dpPlanReg and dpShowPlans, through
 * BudgetPartManager. DoAddManualLanguageResource attaches localized Caption and Description
 * resources to both parts. DoBindLocalActions adds one extra local action that depends on which
 * part is active: "ShowPlans" while dpPlanReg is active, otherwise "NewPlan". The public ShowPlans
 * and NewPlan methods carry names that match those action strings, and each activates the other
 * part. PageActions_OnGetActions fills the action band's list from the base BindLocalActions.
 */
using System.Collections.Generic;
using System.Collections;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

[BWFModule(47)]
[BWFProgram(4)]
public partial class NPTemelSet_Budget_BudgetPaymentPlanRegistration : RCBusinessPage
{
    readonly LanguageResource DPREGCAP = new LanguageResource(45, 630);
    readonly LanguageResource DPREGDESC = new LanguageResource(45, 638);
    readonly LanguageResource DPLISTDESC = new LanguageResource(45, 639);

    protected override Dorlevel.Packages.PackageType GetPackageType() { return Dorlevel.Packages.PackageType.TEMELSET; }
    protected void PageActions_OnGetActions(List<UIAction> actions)
    {
        // Adds to the list it is given and returns nothing, so the caller's list is changed in
        // place.
        actions.AddRange(base.BindLocalActions());
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        RcLanBagExt.AddObjectPropRes(dpPlanReg, DPREGCAP, "Caption");
        RcLanBagExt.AddObjectPropRes(dpPlanReg, DPREGDESC, "Description");

        RcLanBagExt.AddObjectPropRes(dpShowPlans, DPLISTDESC, "Caption");
        RcLanBagExt.AddObjectPropRes(dpShowPlans, new LanguageResource(45, 848), "Description");
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> actions = new List<UIAction>(base.DoBindLocalActions());

        // The string must match the ID that NewPlan activates. Any other active part, including
        // dpShowPlans or none, falls to the else branch.
        if (BudgetPartManager.ActiveDPartID == "dpPlanReg")
        {
            actions.Add(new UILocalAction(new UIActionData("ShowPlans")
            {
                Description = new LanguageResource(45, 636),
                Group = new LanguageResource(45, 295)
            }
            ));
        }
        else
        {
            actions.Add(new UILocalAction(new UIActionData("NewPlan")
            {
                Description = new LanguageResource(45, 637),
                Group = new LanguageResource(45, 295)
            }
            ));
        }
        return actions;
    }
   
    
    public void ShowPlans()
    {
        BudgetPartManager.ActivateDPart("dpShowPlans");
    }
    public void NewPlan()
    {
        BudgetPartManager.ActivateDPart("dpPlanReg", 0);
    }
}
