/*
 * Hosts an activity sub-control beside an owner drop-down and switches a multi-view between info,
 * normal and completion panes. On load it wires handlers for UCActivity's events, so UCActivity
 * can pull the program id, the selected owner and the "made to" type back from this control. On
 * activation UCActivity is activated and bound, and then the owner list is filled from the
 * sub-users of UCActivity's pre-owner. Data exchange is passed straight through to UCActivity, and
 * the flow list is built locally from language resources.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.DAL.Core.CRM;
using System.Data;
using Dorlevel.DAL.Core;
using Dorlevel.POPS.Core.Common;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;

[BWFModuleAttribute(42)]
[BWFProgram(78)]
public partial class NUserControls_NPTemelSet_CRM_CRMOpportunityOrientation : RCUIBusinessUserControl<CRMOpportunityOrientationUI, CRMOpportunityOrientationPOPS>, IDataProcess, IDualDataProcess, IDataFlow
{
    /// <summary>
    /// Replaces all owner choices with the given array and selects the first one. SetSubUsersView
    /// calls this only when the array has at least one item, so index 0 exists.
    /// </summary>
    private void SetCrmUsers(ListItem[] subUsers)
    {
        cbOpportunityOwner.Items.Clear();
        cbOpportunityOwner.Items.AddRange(subUsers);
        cbOpportunityOwner.SelectedIndex = 0;
    }

    private void SetSubUsersView(string oppPreOwner)
    {
        ListItem[] subUsers = UCActivity.GetSubUsersList(oppPreOwner, CRMRightControlType.OpportunityRight);
        // When no sub-user array is assigned, or it is empty, only the info view is shown and the
        // activity screen is not prepared.
        if (!Dorlevel.Core.RCCoreLib.Assigned(subUsers) || subUsers.Count() <= 0)
        {
            mvViews.SetActiveView(infoView);
        }
        else
        {
            // The owner list is filled before the activity defaults are set, so a selection exists
            // when UCActivity asks for the owner through OnLeadOppOwner.
            SetCrmUsers(subUsers);
            UCActivity.SetActDefaultName();
            UCActivity.SetActDefaultDesc();
            UCActivity.PrepareActivityScreen();
            mvViews.SetActiveView(normalView);
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Handlers are attached on each load, because event subscriptions do not carry over
        // between requests.
        UCActivity.OnProgramId += new ProgramIdEvent(UCActivity_OnProgramId);
        UCActivity.OnOkButton += new ButtonClickHandler(UCActivity_OnOkButton);
        UCActivity.OnCancelButton += new ButtonClickHandler(UCActivity_OnCancelButton);
        UCActivity.OnLeadOppOwner += new LeadOppOwnerEvent(UCActivity_OnLeadOppOwner);
        UCActivity.OnSalesActivityMadeToType += new SalesActivityMadeToTypeEvent(UCActivity_OnSalesActivityMadeToType);
    }

    #region // event callbacks: UCActivity

    protected void UCActivity_OnProgramId(ProgramIdEventArgs args)
    {
        args.ProgramId = this.ProgramId;
    }

    protected void UCActivity_OnOkButton(object sender, EventArgs e)
    {
        mvViews.SetActiveView(operationsOkView);
    }

    protected void UCActivity_OnCancelButton(object sender, EventArgs e)
    {
        // Cancel resets only the owner choice to the first entry and leaves the current view
        // unchanged.
        cbOpportunityOwner.SelectedIndex = 0;
    }

    protected string UCActivity_OnLeadOppOwner()
    {
        // Returns an empty string when no owner item is selected.
        return cbOpportunityOwner.SelectedValue;
    }

    protected ActivityMadeTo UCActivity_OnSalesActivityMadeToType()
    {
        return ActivityMadeTo.Opportunity;
    }

    #endregion

    protected override void DoActivationDataBind()
    {
        UCActivity.ActivateControl();
        base.DoActivationDataBind();

        // Runs after base binding so that UCActivity.LeadOppPreOwner is read after UCActivity has
        // been activated.
        SetSubUsersView(UCActivity.LeadOppPreOwner);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        rcLangBagExtender.AddControlPropRes(dgOpportunity, new LanguageResource(42, 1605), "GroupCaption");
        rcLangBagExtender.AddControlPropRes(dgOpportunity, new LanguageResource(42, 1486),"Description");
        rcLangBagExtender.AddControlPropRes(ucShowMessage, new LanguageResource(42, 1495), "Description");
        rcLangBagExtender.AddControlPropRes(ucOperationsCompleteMessage, new LanguageResource(438), "Description");
    }

    protected void cbOpportunityOwner_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Recomputes the activity's default description whenever the chosen owner changes.
        this.UCActivity.SetActDefaultDesc();
    }

    #region // IDataProcess, IDualDataProcess, IDataFlow Implementation

    public void SetData(params object[] partData)
    {
        UCActivity.SetData(partData);
    }

    public object GetData(string dataKey)
    {
        return UCActivity.GetData(dataKey);
    }

    public List<PFVData> GetDPartFlowList()
    {
        // The result holds exactly one root node with three child nodes.
        List<PFVData> rsList = new List<PFVData>();

        PFVData rootData = new PFVData(new LanguageResource(42, 0));
        rootData.Childs.Add(new PFVData(new LanguageResource(42, 1616)));
        rootData.Childs.Add(new PFVData(new LanguageResource(42, 1617)));
        rootData.Childs.Add(new PFVData(new LanguageResource(42, 1618)));
        rsList.Add(rootData);

        return rsList;
    }

    #endregion
}
