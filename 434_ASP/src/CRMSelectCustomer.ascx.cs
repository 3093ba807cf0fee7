/*
 * Shows one of three views in a multiview (customer, lead or opportunity) and keeps the chosen
 * view in view state so it survives postbacks. Local actions let the user switch to either of the
 * other two views. Data-part flow requests are passed to the child control of the active view. A
 * customer code received through SetData is stored in view state and returned by GetData.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NUserControls_NPTemelSet_CRM_SelectCustomer_CRMSelectCustomer : RCBusinessUserControl, IDataFlow, IDualDataProcess
{
    /// <summary>
    /// Values double as view indices: LoadInnerControl converts the state straight to
    /// ActiveViewIndex, so Opp (2) shows the third view.
    /// </summary>
    public enum SelectState : int
    {
        Customer = 0,
        Lead = 1,
        Opp = 2
    }

    /// <summary>
    /// Yields an empty string, never null, when no code has been stored yet.
    /// </summary>
    private string currentCustCode { get { return RCCoreLib.Assigned(ViewState["CurrentCustCode"]) ? ViewState["CurrentCustCode"].ToString() : string.Empty; } set { ViewState["CurrentCustCode"] = value; } }

    /// <summary>
    /// Defaults to Customer when nothing is stored, so the first load shows view index 0.
    /// </summary>
    private SelectState SelectedState { get { return RCWEBCoreLib.GetValue(ViewState, "SelectState", SelectState.Customer); } set { ViewState["SelectState"] = value; } }

    private void LoadInnerControl()
    {
        mvActiveUser.ActiveViewIndex = Convert.ToByte(SelectedState);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        LoadInnerControl();
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        Scm1.CustRegDPartId = "dpartCustReg";
    }

    /// <summary>
    /// Adds an action only for states other than the current one, so two switch actions join the
    /// base actions.
    /// </summary>
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> actions = new List<UIAction>(base.DoBindLocalActions());
        UIActionData item;
        if (SelectedState != SelectState.Customer)
        {
            item = new UIActionData("SwitchCustView");
            item.Description = new LanguageResource(42, 1903);
            actions.Add(new UILocalAction(item));
        }
        if (SelectedState != SelectState.Lead)
        {
            item = new UIActionData("SwitchLeadView");
            item.Description = new LanguageResource(42, 205);
            actions.Add(new UILocalAction(item));
        }
        if (SelectedState != SelectState.Opp)
        {
            item = new UIActionData("SwitchOppView");
            item.Description = new LanguageResource(42, 212);
            actions.Add(new UILocalAction(item));
        }
        return actions;
    }

    public void SwitchCustView()
    {
        // The state must be set before LoadInnerControl, which reads it.
        SelectedState = SelectState.Customer;
        LoadInnerControl();
    }

    public void SwitchLeadView()
    {
        SelectedState = SelectState.Lead;
        LoadInnerControl();
    }

    public void SwitchOppView()
    {
        SelectedState = SelectState.Opp;
        LoadInnerControl();
    }

    public List<PFVData> GetDPartFlowList()
    {
        switch (SelectedState)
        {
            case SelectState.Customer:
                return Scm1.GetDPartFlowList();
            case SelectState.Lead:
                return Scl1.GetDPartFlowList();
            case SelectState.Opp:
                return Sco1.GetDPartFlowList();
            default:
                // Reached only by a cast value outside the three defined states.
                return null;
        }
    }

    public object GetData(string dataKey)
    {
        // Matching ignores case, so "customercode" also works; any other key returns null.
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return currentCustCode;
        return null;
    }

    public void SetData(params object[] partData)
    {
        // Only the first element is used, and the string cast throws if it holds a non-string.
        if (RCCoreLib.ValidArray(partData))
            currentCustCode = (string)partData[0];
    }
}
