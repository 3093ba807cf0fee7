/*
 * Runs a parameter screen whose part manager pm shows one of four parts at a time: general
 * parameters, special parameters, definitions and the definitions grid. DoActivationDataBind
 * starts on the general parameters part. DoGetLocalActions offers one action for every part except
 * the active one, and the public Show methods, named after those actions, switch pm to the
 * matching part. DoFormLoad connects the actions band to the page so that it collects these
 * actions through BindLocalActions. The control fields are filled by the page's control tree
 * builder, and DoAddManualLanguageResource swaps the default part captions for language resources.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.Common;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

[Dorlevel.WEB.UI.BWFCommonProgram]
[Dorlevel.WEB.UI.BWFCommonModule]
public class NPTemelSet_NetliteParam : Dorlevel.WEB.WebForms.Core.Common.TSBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // The general parameters part is the starting view.
        pm.ActivateDPart(dpGP);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // The page and its controls are rebuilt on each request, so the handler is attached on
        // every load.
        act.OnGetActions += new OnGetActions(act_OnGetActions);
    }

    #region ELSE

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // Sets the container caption of the page itself; the next four lines replace the bracketed
        // default captions of the parts.
        langBagEx.AddControlPropRes(Page as RCPage, new Dorlevel.Core.LanguageResource(4499), "ContainerCaption");
        langBagEx.AddControlPropRes(dpGP, lrGeneralParameters, "Caption");
        langBagEx.AddControlPropRes(dpSP, lrSpecialParameters, "Caption");
        langBagEx.AddControlPropRes(dpNDS, lrNDSDefinition, "Caption");
        langBagEx.AddControlPropRes(dpNDSGrid, lrNDSGrid, "Caption");
    }

    #endregion ELSE

    #region Lokal Actions

    private readonly Dorlevel.Core.LanguageResource lrGeneralParameters = new LanguageResource(0, 3236);
    private readonly Dorlevel.Core.LanguageResource lrSpecialParameters = new LanguageResource(0, 3387);
    private readonly Dorlevel.Core.LanguageResource lrNDSDefinition = new LanguageResource(0, 3338); 
    /// <summary>
    /// Used only as the description of the definitions action; the part caption uses
    /// lrNDSDefinition.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource lrNewNDSDefinition = new LanguageResource(22, 1610);
    private readonly Dorlevel.Core.LanguageResource lrNDSGrid = new LanguageResource(22, 1611);

    protected override List<Dorlevel.WEB.WebForms.Core.Common.LocalActionData> DoGetLocalActions()
    {
        List<Dorlevel.WEB.WebForms.Core.Common.LocalActionData> actions = base.DoGetLocalActions();      
        LocalActionData l;

        l = new LocalActionData();
        l.ActionData = new UILocalAction(new UIActionData("ShowGeneralParameters") { Description = lrGeneralParameters, CausesValidation = false });
        // Parts are compared by reference. With dpGP active, this action is skipped and the list
        // gains three entries on top of the base actions.
        if (pm.ActiveDPartControl != dpGP)
            actions.Add(l);

        l = new LocalActionData();
        l.ActionData = new UILocalAction(new UIActionData("ShowSpecialParameters") { Description = lrSpecialParameters, CausesValidation = false });
        if (pm.ActiveDPartControl != dpSP)
            actions.Add(l);

        l = new LocalActionData();
        l.ActionData = new UILocalAction(new UIActionData("ShowNDSDefinitions") { Description = lrNewNDSDefinition, CausesValidation = false });
        if (pm.ActiveDPartControl != dpNDS)
            actions.Add(l);

        l = new LocalActionData();
        l.ActionData = new UILocalAction(new UIActionData("ShowNDSGrid") { Description = lrNDSGrid, CausesValidation = false });
        if (pm.ActiveDPartControl != dpNDSGrid)
            actions.Add(l);

        return actions;
    }

    protected void act_OnGetActions(List<UIAction> actions)
    {
        // Appends to the band's list without clearing it, so anything already in the list is kept.
        actions.AddRange(base.BindLocalActions());
    }

    public void ShowGeneralParameters()
    {
        pm.ActivateDPart(dpGP);
    }

    public void ShowSpecialParameters()
    {
        pm.ActivateDPart(dpSP);
    }

    public void ShowNDSDefinitions()
    {
        pm.ActivateDPart(dpNDS);
    }

    public void ShowNDSGrid()
    {
        pm.ActivateDPart(dpNDSGrid);
    }

    #endregion Lokal Actions

    #region Web Elements

    /// <summary>
    /// The new modifier hides the base class member of the same name, so base code that uses that
    /// member does not see this field.
    /// </summary>
    protected new Dorlevel.WEB.UI.LanguageBagExtender langBagEx;
    protected Dorlevel.WEB.UI.ActionsBand act;
    protected Dorlevel.WEB.UI.Part.RCDPartASCX dpGP;
    protected Dorlevel.WEB.UI.Part.RCDPartASCX dpSP;
    protected Dorlevel.WEB.UI.Part.RCDPartASCX dpNDS;
    protected Dorlevel.WEB.UI.Part.RCDPartASCX dpNDSGrid;
    protected Dorlevel.WEB.UI.Part.RCDPartManager pm;
    protected System.Web.UI.UpdatePanel up;

    #endregion Web Elements

    #region Convenience Properties
    
    /// <summary>
    /// The cast throws InvalidCastException if the context profile is not a DefaultProfile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }

    /// <summary>
    /// The cast throws InvalidCastException if the application instance is not the global_asax
    /// type.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }

    #endregion Convenience Properties
}
