/*
 * A page that switches between a definition part and a grid part through a part manager, starting
 * on the grid whenever activation binding runs. On each load it subscribes to the actions band's
 * request for actions. The handler supplies the page's bound local actions plus a switch action
 * for each part that is not currently active, named like the public method that activates that
 * part. Captions for the page and both parts come from language resources registered in the manual
 * resource step.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.Common;
using System;
using System.Collections.Generic;
using System.Web.Profile;

[BWFModule(BWFModuleNo.AssistantPrograms)]
[BWFProgram(BWFCoreProgramNo.AssistantPrograms_NDS)]
public partial class NPCommon_AssistantPrograms_NDS : RCBusinessPage
{
    readonly LanguageResource lrNDSDefinition = new LanguageResource(0, 3338);
    readonly LanguageResource lrNewNDSDefinition = new LanguageResource((int)Dorlevel.Core.ModuleNo.AssistantPrograms, (int)BWFAssistantProgramsResourceNo.BtnNDSNew);
    /// <summary>
    /// Shared as the grid part's caption and as the grid switch action's description.
    /// </summary>
    readonly LanguageResource lrNDSGrid = new LanguageResource((int)Dorlevel.Core.ModuleNo.AssistantPrograms, (int)BWFAssistantProgramsResourceNo.BtnNDSList);

    new protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    new protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    private List<LocalActionData> DoGetLocalActions()
    {
        List<LocalActionData> localActions = new List<LocalActionData>();
        LocalActionData aData = new LocalActionData();

        aData.ActionData =
            new UILocalAction(new UIActionData("ShowNDSDefinitions")
            {
                Description = lrNewNDSDefinition,
                CausesValidation = false,
            });
        // Offer a switch to the definitions part only while it is not already showing, so the band
        // never lists an action for the active part.
        if (pm.ActiveDPartControl != dpNDS)
            localActions.Add(aData);

        // A new instance is required, because assigning to the old one would replace the action
        // already added to the list.
        aData = new LocalActionData();
        aData.ActionData =
            new UILocalAction(new UIActionData("ShowNDSGrid")
            {
                Description = lrNDSGrid,
                CausesValidation = false,
            });
        if (pm.ActiveDPartControl != dpNDSGrid)
            localActions.Add(aData);

        return localActions;
    }

    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.ALL;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // Makes the grid the initial part each time the page is activated.
        pm.ActivateDPart(dpNDSGrid);
        

    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Without this subscription the band would receive neither the bound actions nor the
        // part-switching ones.
        act.OnGetActions += act_OnGetActions;
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        langBagEx.AddControlPropRes(this.Page as RCPage, new LanguageResource((int)Dorlevel.Core.ModuleNo.AssistantPrograms, (int)BWFAssistantProgramsResourceNo.CaptionAssistantPrograms_NDS), RCPage.ContainerCaptionPropName);
        langBagEx.AddControlPropRes(dpNDS, lrNDSDefinition, RCDPartControl.CaptionPropName);
        langBagEx.AddControlPropRes(dpNDSGrid, lrNDSGrid, RCDPartControl.CaptionPropName);
    }

    protected void act_OnGetActions(List<UIAction> actions)
    {
        // Page-level bound actions go first, and the part-switching actions follow them.
        actions.AddRange(this.BindLocalActions());

        List<LocalActionData> localActions = DoGetLocalActions();
        foreach (var aData in localActions)
            actions.Add(aData.ActionData);

    }

    /// <summary>
    /// Its name matches the action name built in DoGetLocalActions.
    /// </summary>
    public void ShowNDSDefinitions()
    {
        pm.ActivateDPart(dpNDS);
    }

    public void ShowNDSGrid()
    {
        pm.ActivateDPart(dpNDSGrid);
    }

}
