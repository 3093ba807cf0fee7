/*
 * Lists customer records in a grid and opens the customer registration detail part, either for a
 * clicked row or for a newly reserved customer code. The chosen code is kept in ViewState so it
 * survives postbacks, and other parts read or replace it through GetData and SetData. Warning
 * texts are registered as language resources and resolved once the language bag is ready, so
 * NewCustomer can show them later.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.Core.UI.Actions;

[BWFModule(42)]
[BWFProgram(1)]
public partial class NUserControls_NPTemelSet_CRMTumCasabitGrid : RCXGridUserControl<TumCaSabitGridUI, UICaSabitPOPS>, IDataProcess, IDualDataProcess
{
    #region Fields
    private readonly LanguageResource WARNING_CAPTION = new LanguageResource(187);
    private readonly LanguageResource WARNING_MSG = new LanguageResource(42, 1634);
    #endregion
    private string WarningPrm_Caption
    {
        // Returns an empty string, never null, when nothing is stored under this key.
        get { return RCCoreLib.Assigned(ViewState["WarningPrm_Caption"]) ? ViewState["WarningPrm_Caption"].ToString() : string.Empty; }
        set { ViewState["WarningPrm_Caption"] = value; }
    }
    private string WarningPrm_Message
    {
        get { return RCCoreLib.Assigned(ViewState["WarningPrm_Message"]) ? ViewState["WarningPrm_Message"].ToString() : string.Empty; }
        set { ViewState["WarningPrm_Message"] = value; }
    }
    #region Events

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        var grp = lgbagext.AddGroup("Error");
        //Show Warning
		grp.AddCodeRes("ErrorCaption", WARNING_CAPTION);
		grp.AddCodeRes("ErrorMsg", WARNING_MSG);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        // The resolved texts go into ViewState so they are still available when NewCustomer runs
        // on a later postback.
        WarningPrm_Caption = LanguageBagExtender.GetCaption(WARNING_CAPTION);
        WarningPrm_Message = LanguageBagExtender.GetCaption(WARNING_MSG);
    }

    private string CustomerCode
    {
        get { return RCCoreLib.Assigned(ViewState["CustCode"]) ? ViewState["CustCode"].ToString() : string.Empty; }
        set { ViewState["CustCode"] = value; }
    }

    protected override ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Event subscriptions are not kept across requests, so this wiring has to run on each
        // load.
        Grid.ClickCellButton += Grid_ClickCellButton;

    }
    private void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        // The button's CommandName carries the row's customer code, which is stored even if the
        // registration part's display condition fails.
        CustomerCode = e.CommandName;
        if (ActiveDPartManager.CheckDisplayCondition("DPCustomerRegistration")) ActiveDPartManager.ActivateDPart("DPCustomerRegistration", e.CommandName);
    }

    #endregion

    #region Actions
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> actionList = new List<UIAction>(base.DoBindLocalActions());
        Dictionary<string, UIActionData> actionsData = BaseNECOUI.GetActionsData(this);
        // The NewCustomer action is offered only when the registration part passes its display
        // condition.
        if (ActiveDPartManager.CheckDisplayCondition("DPCustomerRegistration"))
            AddActionList(actionList, actionsData, "NewCustomer");

        return actionList;
    }

    public void NewCustomer()
    {
        CustomerCode = UIObject.GetNextCustomerCode();
        bool ok = !string.IsNullOrEmpty(CustomerCode);

        // An empty code aborts with the localized warning and leaves CustomerCode empty.
        if (!ok)
        {
            WebModal.ShowWarning(this, WarningPrm_Caption, WarningPrm_Message);
            return;
        }
        // This checks only that the part exists, not its display condition, unlike the click
        // handler.
        ok = RCCoreLib.Assigned(ActiveDPartManager.FindDPart("DPCustomerRegistration"));
        if (ok) ActiveDPartManager.ActivateDPart("DPCustomerRegistration", CustomerCode, false);

    }
    #endregion
    #region IDataProcess Implementations
    public object GetData(string dataKey)
    {
        // The key is matched ignoring case, so "customercode" also works; any other key returns
        // null.
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase)) 
            return CustomerCode;
        return null;
    }
    void IDataProcess.SetData(params object[] partData)
    {
        // Cleared first, so an empty or invalid array leaves no stale code; only the first element
        // is used.
        CustomerCode = string.Empty;
        if (RCCoreLib.ValidArray(partData)) 
            CustomerCode = partData[0].ToString();
    }

    #endregion
}
