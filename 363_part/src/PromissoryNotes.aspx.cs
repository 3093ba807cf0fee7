/*
 * Code-behind for a page with three panels: a company promissory-note list, newly issued notes,
 * and note payment. One panel is active at a time in PartManager. Each panel has a local action,
 * and the action for the panel already shown is left out of the list. Calling the method named by
 * an action's key activates its panel. The same language resources caption the panels and describe
 * their actions.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Database;

[
Dorlevel.WEB.UI.BWFProgram(2),
Dorlevel.WEB.UI.BWFModule(8)
]
public partial class NPTemelSet_CPN_CompanyPNote_PromissoryNotes : Dorlevel.WEB.WebForms.Core.Common.TSBusinessPage
{
    protected LanguageBagExtender LangBag;
    protected System.Web.UI.UpdatePanel updPage;
    protected ActionsBand Actions;
    protected RCDPartManager PartManager;
    protected RCDPartASCX dpCompanyPNotes;
    protected RCDPartASCX dpNewPNotesIssued;
    protected RCDPartASCX dpPP;

    /// <summary>
    /// One instance serves as the page container caption, the caption of dpCompanyPNotes and the
    /// description of the ListCompanyPNotes action.
    /// </summary>
    private readonly LanguageResource btnCompanyPNotes_LR = new LanguageResource(8, 527);

    /// <summary>
    /// Compares IDs ignoring case, so when dpPP is active the PNotePayment action is dropped and
    /// the other two are kept.
    /// </summary>
    private void AddLocalActionData(List<LocalActionData> actions, LocalActionData action, string DPartID)
    {
        if (!PartManager.ActiveDPartID.Equals(DPartID, StringComparison.InvariantCultureIgnoreCase))
            actions.Add(action);
    }

    /// <summary>
    /// Each action key matches a public method below, and each ID string matches the panel field's
    /// name. CausesValidation is false so that switching panels does not run page validation.
    /// </summary>
    private void AddDefaultActions(List<LocalActionData> actions)
    {
        LocalActionData lac = null;

        lac = new LocalActionData();
        lac.ActionData = new Dorlevel.Core.UI.Actions.UILocalAction(new Dorlevel.Core.UI.Actions.UIActionData("ListCompanyPNotes")
        {
            Description = btnCompanyPNotes_LR,
            CausesValidation = false
        });
        AddLocalActionData(actions, lac, "dpCompanyPNotes");

        lac = new LocalActionData();
        lac.ActionData = new Dorlevel.Core.UI.Actions.UILocalAction(new Dorlevel.Core.UI.Actions.UIActionData("NewPNotesIssued")
        {
            Description = new LanguageResource(8, 109),
            CausesValidation = false
        });
        AddLocalActionData(actions, lac, "dpNewPNotesIssued");

        lac = new LocalActionData();
        lac.ActionData = new Dorlevel.Core.UI.Actions.UILocalAction(new Dorlevel.Core.UI.Actions.UIActionData("PNotePayment")
        {
            Description = new LanguageResource(11, 1677),
            CausesValidation = false
        });
        AddLocalActionData(actions, lac, "dpPP");
    }

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LangBag.AddControlPropRes(this.Page as RCPage, btnCompanyPNotes_LR, "ContainerCaption");
        LangBag.AddControlPropRes(dpCompanyPNotes, btnCompanyPNotes_LR, "Caption");
        LangBag.AddControlPropRes(dpNewPNotesIssued, new LanguageResource(8, 109), "Caption");
        LangBag.AddControlPropRes(dpPP, new LanguageResource(11, 1677), "Caption");
    }

    /// <summary>
    /// Keeps the base keys and appends Common.PackageMajorVersion.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        list.Add("Common.PackageMajorVersion");
    }

    /// <summary>
    /// Appends whatever BindLocalActions returns to the caller's list.
    /// </summary>
    protected void DoOnGetActions(List<Dorlevel.Core.UI.Actions.UIAction> actions)
    {
        actions.AddRange(this.BindLocalActions());
    }

    protected override List<LocalActionData> DoGetLocalActions()
    {
        // Default actions are appended after any actions the base class supplies.
        List<LocalActionData> actions = base.DoGetLocalActions();
        AddDefaultActions(actions);
        return actions;
    }

    /// <summary>
    /// Uses the plain overload, with no navigation argument.
    /// </summary>
    public void ListCompanyPNotes()
    {
        this.PartManager.ActivateDPart(dpCompanyPNotes);
    }

    public void NewPNotesIssued()
    {
        // Only this panel is activated with DBNavigation.Current; the other two use the plain
        // overload.
        this.PartManager.ActivateDPart(dpNewPNotesIssued, DBNavigation.Current);
    }

    public void PNotePayment()
    {
        this.PartManager.ActivateDPart(dpPP);
    }
}
