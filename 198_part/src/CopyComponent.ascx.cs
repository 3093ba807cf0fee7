using System;
using System.Collections.Generic;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;

[BWFModule(47)]
[BWFProgram(2)]
public partial class NUserControls_NPTemelSet_Budget_CopyComponent : RCUIBusinessUserControl<CopyComponentUI, Dorlevel.POPS.Core.Budget.CopyComponentPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDataFlow
{

    #region Property

    /// <summary>
    /// This property gets copied component from view state
    /// </summary>
    private ComponentInfo CopiedComponent
    {
        get
        {
            // Kept in view state so the source component survives the postbacks of the two
            // buttons. It stays null until SetData has received a ComponentInfo.
            return RCCoreLib.Assigned(ViewState["CompId"]) ? ViewState["CompId"] as ComponentInfo : null;
        }
        set
        {
            ViewState["CompId"] = value;
        }
    }
    #endregion

    #region Events
    #region Control Events

    /// <summary>
    /// This method adds manual language resource
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">event argument</param>
    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        RCLangBagExt.AddControlPropRes(imgCancel, new LanguageResource(WEBLabels.Cancel), "Text");
        RCLangBagExt.AddControlPropRes(imgCompyComp, new LanguageResource(WEBLabels.Copy), "Text");
        RCLangBagExt.AddObjectPropRes(dpCopyBudget, new LanguageResource(WEBModules.Budget, WEBLabels.Budget_Basic_Info), "GroupCaption");
        RCLangBagExt.AddObjectPropRes(dpCopyBudget, new LanguageResource(WEBModules.Budget, WEBLabels.THIS_AREA_CAN_BE_USED_FOR_INSERTING_UPDATING_AND_DELETING), "Description");
    }

    /// <summary>
    /// This method attaches the button click events
    /// </summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">Event argument</param>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The markup declares no click handlers, so they are attached here on every request.
        // Without this, neither button would react on postback.
        imgCancel.Click += new ClickHandler(imgCancel_Click);
        imgCompyComp.Click += new ClickHandler(imgCompyComp_Click);
    }

    /// <summary>
    /// This method executes Copy component logic
    /// </summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">Event argument</param>
    private void imgCompyComp_Click(object sender, ButtonEventArgs e)
    {
        // This throws if SetData never stored a component, or if the selected parent value is not
        // an integer.
        Dorlevel.DAL.Core.Budget.CopyComponentInfo updinfo = new Dorlevel.DAL.Core.Budget.CopyComponentInfo() { CopyComponentId = this.CopiedComponent.ComponentId, NewComponentName = RCNewComponentNameTxt.Text, TargetParentId = Convert.ToInt32(RCParentsCmb.SelectedValue) };
        base.UIObject.CopyBudgetComponent(updinfo);
        // Returns to the registration part with the source component, not the new copy.
        base.ActiveDPartManager.ActivateDPart("DPCompReg", CopiedComponent);
    }


    /// <summary>
    /// This method executes Cancel logic
    /// </summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">Event argument</param>
    private void imgCancel_Click(object sender, ButtonEventArgs e)
    {
        base.ActiveDPartManager.ActivateDPart("DPCompReg", CopiedComponent);
    }

    #endregion
    #region Part Events

    /// <summary>
    /// This method sets data that sent from the other user controls as part
    /// </summary>
    /// <param name="partData">paramters</param>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeNull("Part Data"));
        //Sets the component to copy and its new name
        if (partData[0] is ComponentInfo)
        {
            // The component form of the call must carry the new name at index 1. If it is absent
            // or null, this line throws.
            CopiedComponent = partData[0] as ComponentInfo;
            RCNewComponentNameTxt.Text = partData[1].ToString();
        }
        else //Fills the parent component list
        {
            // Clearing first keeps repeated calls from adding the same parents again.
            RCParentsCmb.Items.Clear();
            // Any other first argument must be a ListItemCollection. Otherwise the cast yields
            // null and the loop throws. Only Text and Value are copied, so the selection state is
            // not carried over.
            foreach (System.Web.UI.WebControls.ListItem item in partData[0] as System.Web.UI.WebControls.ListItemCollection)
                RCParentsCmb.Items.Add(new System.Web.UI.WebControls.ListItem(item.Text, item.Value));
        }
    }
    #endregion
    #region Part Flow

    /// <summary>
    /// Get Partflowlist implemention of dpartflow interface
    /// </summary>
    /// <returns>Dpart flow list</returns>
    public List<Dorlevel.WEB.UI.Common.PFVData> GetDPartFlowList()
    {
        List<Dorlevel.WEB.UI.Common.PFVData> lstPFData = new List<Dorlevel.WEB.UI.Common.PFVData>();
        Dorlevel.WEB.UI.Common.PFVData pfvChild0 = new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(WEBModules.Budget, WEBLabels.Budget_Basic_Info), true);
        pfvChild0.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(WEBModules.Budget, WEBLabels.THIS_AREA_CAN_BE_USED_FOR_COPYING_BUDGET_COMPONENT), true));
        // Childs[0] and Childs[1] follow the order of the Add calls above. Reordering those calls
        // moves these sub-items under the other node.
        pfvChild0.Childs[0].Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(WEBModules.Budget, WEBLabels.COMPANY_NAME)));
        pfvChild0.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(WEBModules.Budget, WEBLabels.THIS_AREA_SHOWS_IF_YOU_WANT_TO_TEST_BUDGET_DURING_RECORDING), true));
        pfvChild0.Childs[1].Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(WEBModules.Budget, WEBLabels.During_Transaction_Recording_Budget_Controls_Work)));
        lstPFData.Add(pfvChild0);
        return lstPFData;
    } 
    #endregion
    #endregion

}
