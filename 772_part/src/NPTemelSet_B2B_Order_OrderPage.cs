/// <summary>
/// ASP.NET business page that hosts one order part inside a part manager and supplies its action
/// list from the base page's local actions. Implementing IReadOnlySessionState gives requests read
/// access to session state without taking the session write lock. Its private helpers check parts
/// through the manager: whether a part exists, and whether a part's action should be offered.
/// </summary>
[Dorlevel.WEB.UI.BWFProgram(9)]
[Dorlevel.WEB.UI.BWFModule(44)]
public class NPTemelSet_B2B_Order_OrderPage : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected Dorlevel.WEB.UI.LanguageBagExtender langBagExtender;
    
    
    protected Dorlevel.WEB.UI.ActionsBand actionBand;
    
    
    protected Dorlevel.WEB.UI.Part.RCDPartASCX dpartB2BOrder;
    
    
    protected Dorlevel.WEB.UI.Part.RCDPartManager B2BOrderPage;
    
    
    protected System.Web.UI.UpdatePanel upPnl;
    
    /// <summary>
    /// Typed casts of the current context's profile and application instance.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    
    /// <summary>
    /// Adds the action only when its part is not already active and the manager's display condition
    /// for it passes, so no action is offered for the part being shown.
    /// </summary>
    private void AddtoActionList(System.Collections.Generic.List<Dorlevel.Core.UI.Actions.UIAction> ActionList, string DPartId, Dorlevel.Core.UI.Actions.UILocalAction UIActionData)
    {
        if (B2BOrderPage.ActiveDPartID != DPartId && B2BOrderPage.CheckDisplayCondition(DPartId))
            ActionList.Add(UIActionData);
    }
    
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
    }
    
    /// <summary>
    /// Copies the base actions into a new list and adds none of its own.
    /// </summary>
    protected override System.Collections.Generic.IEnumerable<Dorlevel.Core.UI.Actions.UIAction> DoBindLocalActions()
    {
        return new System.Collections.Generic.List<Dorlevel.Core.UI.Actions.UIAction>(base.DoBindLocalActions());
    }
    
    /// <summary>
    /// Switches the manager to the "dpartB2BOrder" part.
    /// </summary>
    public void ShowInitQueryOfCheckpNoteGraphic()
    {
        B2BOrderPage.ActivateDPart("dpartB2BOrder");
    }
    
    /// <summary>
    /// True when the manager finds a part with this id.
    /// </summary>
    private bool DPartExists(string DPartId)
    {
        return Dorlevel.Core.RCCoreLib.Assigned(B2BOrderPage.FindDPart(DPartId));
    }
    
    /// <summary>
    /// Appends the base page's bound local actions to the caller's list rather than replacing it.
    /// </summary>
    protected void PageActions_OnGetActions(System.Collections.Generic.List<Dorlevel.Core.UI.Actions.UIAction> actions)
    {
        actions.AddRange(base.BindLocalActions());
    }
    
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
}
