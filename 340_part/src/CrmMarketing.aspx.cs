/*
 * Runs a marketing page whose part manager switches between a marketing activity grid, an activity
 * detail part and related notes and summary parts. Creation opens the grid, and each load attaches
 * a handler that shows the current activity's code and name whenever the grid or detail part
 * becomes active. The local actions offered depend on which part is active, and they call the
 * public methods at the end that switch parts. Captions are bound to language resources, with part
 * captions matched by position in the part list.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CRM.Common;

[BWFProgram(3)]
[BWFModule(42)]
public partial class NPTemelSet_CRM_CrmMarketing : CRMBusinessPage
{
    protected LanguageBagExtender RcLangBagExt;
    protected Dorlevel.WEB.UI.Part.RCDPartManager DPMngMarkAct;
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPMarkAct;
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPMarkActGrid;
    protected System.Web.UI.HtmlControls.HtmlTableRow CurrentMarketingActivityInfo;
    protected RCLabel RCMarkActCodeCaptLbl;
    protected Dorlevel.WEB.UI.Common.RCDBLabel RCMarkActCodeValLbl;
    protected RCLabel RCMarkActNameCaptLbl;
    protected Dorlevel.WEB.UI.Common.RCDBLabel RCMarkActNameValLbl;

    /// <summary>
    /// Resource for the page's container caption, bound in DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource PageCaption = new LanguageResource(42, 146);//Pazarlama

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // The grid is the first part shown when the form is created.
        DPMngMarkAct.ActivateDPart("DPMarkActGrid");
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The handler is attached on every load because Web Forms event subscriptions do not
        // survive between requests.
        DPMngMarkAct.OnDPartActivate += PartManager_OnDPartActivate;
    }

    #region Language
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        RcLangBagExt.AddControlPropRes(Page as RCPage, PageCaption, "ContainerCaption");// Marketing

        // Part captions are bound by index, so this block relies on the parts being listed in this
        // order; reordering them would give parts the wrong caption.
        RcLangBagExt.AddControlPropRes(DPMngMarkAct.DPartList.Controls[0], new LanguageResource(42, 147), "Caption");//Marketing_Activity
        RcLangBagExt.AddControlPropRes(DPMngMarkAct.DPartList.Controls[1], new LanguageResource(42, 148), "Caption");//Marketing_Activity_Notes
        RcLangBagExt.AddControlPropRes(DPMngMarkAct.DPartList.Controls[2], new LanguageResource(42, 1034), "Caption");//Marketing_Activity_Grig
        RcLangBagExt.AddControlPropRes(DPMngMarkAct.DPartList.Controls[3], new LanguageResource(42, 1847), "Caption");//Marketing_Activity_Notes_Grid
        RcLangBagExt.AddControlPropRes(DPMngMarkAct.DPartList.Controls[4], new LanguageResource(42, 149), "Caption");//Marketing_Activity_Summary



        // Each resource is used twice: as the caption label's Text and as the matching value
        // label's ToolTip.
        RcLangBagExt.AddControlPropRes(RCMarkActCodeCaptLbl, new LanguageResource(42, 1864), "Text");//Marketing_Kodu 
        RcLangBagExt.AddControlPropRes(RCMarkActCodeValLbl, new LanguageResource(42, 1864), "ToolTip");//Marketing_Kodu 
        RcLangBagExt.AddControlPropRes(RCMarkActNameCaptLbl, new LanguageResource(42, 1865), "Text");//Marketing_Adi 
        RcLangBagExt.AddControlPropRes(RCMarkActNameValLbl, new LanguageResource(42, 1865), "ToolTip");//Marketing_Adi 
        #endregion

    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        // Adds this key after the base class's keys, so the inherited keys keep their place in the
        // list.
        list.Add("Core.Project");
    }

    private void AddActionData(List<UIAction> ActionList, UIActionData ActionData)
    {
        ActionList.Add(new UILocalAction(ActionData));
    }

    protected void PageActions_OnGetActions(List<UIAction> actions)
    {
        actions.AddRange(BindLocalActions());
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        // Copies the base actions so the page's own actions are added after them.
        List<UIAction> list = new List<UIAction>(base.DoBindLocalActions());

        UIActionData actionData = null;

        // Neither action is offered unless the part manager can find the grid part.
        if (DPartExists(DPMarkActGrid.ID))
        {
            // Each action is hidden while its target part is already active. With the grid active,
            // only NewMarketingActivity is offered; with the detail part active, only
            // ShowMarkActList; with any other part active, both are offered.
            if (DPMngMarkAct.ActiveDPartID != DPMarkActGrid.ID)
            {
                // The action name matches the public ShowMarkActList method below.
                actionData = new UIActionData("ShowMarkActList");
                actionData.CausesValidation = false;
                actionData.Description = new LanguageResource(42, 1848);
                AddActionData(list, actionData);
                
            }

            if (DPMngMarkAct.ActiveDPartID != DPMarkAct.ID)
            {
                actionData = new UIActionData("NewMarketingActivity");
                actionData.CausesValidation = false;
                actionData.Description = new LanguageResource(42, 1433);
                AddActionData(list, actionData);
            }
        }
        
        return list;
    }

    private bool DPartExists(string DPartID)
    {
        // Returns true when FindDPart returns an assigned part for the given ID.
        return RCCoreLib.Assigned(DPMngMarkAct.FindDPart(DPartID));
    }

    private void PartManager_OnDPartActivate(string dPartID)
    {
        // The info row is shown for both the grid and the detail part, and its values always come
        // from the DPMarkAct part's data, even when the grid is the active part.
        if ((DPMngMarkAct.ActiveDPartID == DPMarkActGrid.ID) || (DPMngMarkAct.ActiveDPartID == DPMarkAct.ID))
        {
            CurrentMarketingActivityInfo.Visible = true;
            RCMarkActCodeValLbl.Text = DPMngMarkAct.FindDPart("DPMarkAct").GetData("MarketingActivityCode").ToString();
            RCMarkActNameValLbl.Text = DPMngMarkAct.FindDPart("DPMarkAct").GetData("MarketingActivityName").ToString();
        }
        else
        {
            CurrentMarketingActivityInfo.Visible = false;
        }
    }

    public void ShowMarkActList()
    {
        DPMngMarkAct.ActivateDPart("DPMarkActGrid");
    }

    public void NewMarketingActivity()
    {
        // Unlike ShowMarkActList, this activates the detail part with an extra empty-string
        // argument.
        DPMngMarkAct.ActivateDPart("DPMarkAct","");
    }

}
