/*
 * Runs the complaint center page, which hosts several switchable parts through one part manager
 * and builds the local action bar from whichever part is active. Each time actions are bound, the
 * customer info box is refreshed first, and its visibility decides the offered actions: a full
 * navigation set when a customer is in context, otherwise only a way back to the last selected
 * customer. The customer code each action passes comes from the active part, or else from a
 * ViewState backup saved when the user moves to the page map viewer. Two flags kept in ViewState
 * survive postbacks: that backup and whether the user may modify records.
 */
using System;
using System.Collections.Generic;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Data;

using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;

using Dorlevel.WEB.UI.Part;

using Dorlevel.WEB.WebForms.Core.CRM.Common;

[BWFModule(42)]
[BWFProgram(49)]
public class ComplaintCenter : CRMBusinessPage
{
  /// <summary>
  /// Says what the customer registration part is doing, so that the customer info box is hidden
  /// while a new customer is being entered.
  /// </summary>
  private enum CustomerOperationType
  {
    cotNew,
    cotUpdate,
    cotNone
  }

  protected HiddenField hdnComplaintCode;

  /// <summary>
  /// Reports cotNone whenever another part is active, so the registration part's "InInsertMode"
  /// data is read only while that part is shown.
  /// </summary>
  private CustomerOperationType GetCurrentCustOperation()
  {
    if (PartManager.ActiveDPartID == DPCustomerRegistration.ID)
      return Convert.ToBoolean(PartManager.GetActiveDPartData("InInsertMode")) ? CustomerOperationType.cotNew : CustomerOperationType.cotUpdate;
    else
      return CustomerOperationType.cotNone;
  }

  /// <summary>
  /// Refreshes the registration part's caption, then shows the customer info box only if four
  /// things hold: no new customer is being entered, the active part is not the customer grid, the
  /// page map viewer or the error message, and the active part holds a customer code.
  /// </summary>
  private void SetCustomerInfo()
  {
    DPCustomerRegistration.Caption = (string)PartManager.FindDPart(DPCustomerRegistration.ID).GetData("DPCaption");
    RCCustomerInfo.Visible = (this.GetCurrentCustOperation() != CustomerOperationType.cotNew) && (PartManager.ActiveDPartID != DPTumCaSabitGrid.DPartID && PartManager.ActiveDPartID != "PageMapViewer" && PartManager.ActiveDPartID != "ErrorMsg") && RCCoreLib.Assigned(PartManager.ActiveDPartControl.GetData("CustomerCode"));
    if (RCCustomerInfo.Visible)
    {
      // The first element of the registration part's customer info array is taken as the customer
      // code.
      string[] customerInfo = (string[])PartManager.FindDPart(DPCustomerRegistration.ID).GetData("CustomerInfo");
      RCCustomerInfo.CustomerCode = customerInfo[0];
      RCCustomerInfo.RefreshCustomerInfo(customerInfo[0]);
    }
  }

  #region UI Binding

  /// <summary>
  /// Kept in ViewState so the saved customer stays available across postbacks. An unassigned entry
  /// reads back as null.
  /// </summary>
  object fActivationDataBackup
  {
    get { return RCCoreLib.Assigned(this.ViewState["ActivationDataBackup"]) ? this.ViewState["ActivationDataBackup"] : null; }
    set { this.ViewState["ActivationDataBackup"] = value; }
  }

  /// <summary>
  /// Prefers the active part's current customer code and falls back to the backed-up activation
  /// data. The result may still be null when neither is set.
  /// </summary>
  object GetActionData()
  {
    object dataObj = null;
    if (RCCoreLib.NotAssigned(PartManager.ActiveDPartControl.GetData("CustomerCode")))
      dataObj = fActivationDataBackup;
    else
      dataObj = PartManager.ActiveDPartControl.GetData("CustomerCode");
    return dataObj;
  }

  void AddActionData(List<UIAction> ActionList, string DPartID, string FunctionName, bool CausesValidation, LanguageResource DescLR, string ValidationGroup)
  {
    // Same as: the target part is not already active and its display condition holds. For example,
    // while the complaint list is active, its own "ViewComplaints" action is left out.
    if (!(PartManager.ActiveDPartID == DPartID || !PartManager.CheckDisplayCondition(DPartID)))
    {
      UIActionData aAction = new UIActionData(FunctionName);
      aAction.Description = DescLR;
      aAction.CausesValidation = CausesValidation;
      aAction.ValidationGroup = ValidationGroup;
      ActionList.Add(new UILocalAction(aAction));
    }
  }


  /// <summary>
  /// Runs each time a part is activated, after DoFormLoad has attached it.
  /// </summary>
  protected void PartManager_OnDPartActivate(string dPartID)
  {
    if (PartManager.BrowsedDParts.Count > 0)
    {
      DPartHistoryItem fPart = PartManager.BrowsedDParts[PartManager.BrowsedDParts.Count - 1];

      // True only when moving from some other part to the page map viewer. The previous part's
      // first data item is saved so the customer context can be restored afterwards.
      if (!(fPart.PartId == "PageMapViewer" || dPartID != "PageMapViewer"))
        fActivationDataBackup = RCCoreLib.Assigned(fPart.PartData) ? fPart.PartData[0] : null;
    }

    // When no part has been browsed yet and the page opens straight on a complaint part, that
    // part's customer code is pushed into the registration part so both refer to the same
    // customer.
    if (PartManager.BrowsedDParts.Count == 0 && (dPartID == DPComplaintOperation.ID || dPartID == DPComplaintList.ID))
    {
      DPCustomerRegistration.SetData(PartManager.FindDPart(dPartID).GetData("CustomerCode").ToString(), null, true);
    }
  }

  #endregion UI Binding

  #region Base Class Members

  protected override Dorlevel.Packages.PackageType GetPackageType()
  {
    return Dorlevel.Packages.PackageType.TEMELSET;
  }

  protected override void DoFormCreate(object sender, EventArgs e)
  {
    base.DoFormCreate(sender, e);
    // Modifying needs both insert and update rights. The result is stored in ViewState through
    // fCanModify.
    this.fCanModify = this.RCSecurity.AllowInsert && this.RCSecurity.AllowUpdate;
  }

  protected override void DoFormLoad(object sender, EventArgs e)
  {
    base.DoFormLoad(sender, e);

    // Subscribed on every load, because event handlers do not persist across postbacks.
    this.PartManager.OnDPartActivate += new OnDPartActivate(PartManager_OnDPartActivate);
  }

  /// <summary>
  /// Binds each part's caption and description to resources in the complaint center resource set,
  /// plus the page's container caption.
  /// </summary>
  protected override void DoAddManualLanguageResource()
  {
    base.DoAddManualLanguageResource();

    this.RcLangExt.AddObjectPropRes(this.DPComplaintOperation, new LanguageResource(LR.ComplaintCenterService, 937), "Caption");

    this.RcLangExt.AddObjectPropRes(this.DPComplaintOperation, new LanguageResource(LR.ComplaintCenterService, 1367), "Description");

    this.RcLangExt.AddObjectPropRes(this.DPChangeCustomerCode, new LanguageResource(LR.ComplaintCenterService, 1220), "Caption");

    this.RcLangExt.AddObjectPropRes(this.DPChangeCustomerCode, new LanguageResource(LR.ComplaintCenterService, 1443), "Description");

    this.RcLangExt.AddObjectPropRes(this.DPCloseComplaint, new LanguageResource(LR.ComplaintCenterService, 1040), "Caption");

    this.RcLangExt.AddObjectPropRes(this.DPCloseComplaint, new LanguageResource(LR.ComplaintCenterService, 1376), "Description");

    this.RcLangExt.AddObjectPropRes(this.DPOrientateComplaint, new LanguageResource(LR.ComplaintCenterService, 1371), "Caption");

    this.RcLangExt.AddObjectPropRes(this.DPOrientateComplaint, new LanguageResource(LR.ComplaintCenterService, 1377), "Description");

    this.RcLangExt.AddObjectPropRes(this.DPCustomerRegistration, new LanguageResource(LR.ComplaintCenterService, 85), "Caption");

    this.RcLangExt.AddObjectPropRes(this.DPCustomerRegistration, new LanguageResource(LR.ComplaintCenterService, 1446), "Description");

    this.RcLangExt.AddObjectPropRes(this.DPComplaintList, new LanguageResource(LR.ComplaintCenterService, 1026), "Caption");

    this.RcLangExt.AddObjectPropRes(this.DPComplaintList, new LanguageResource(LR.ComplaintCenterService, 1678), "Description");

    this.RcLangExt.AddObjectPropRes(this.DPActivityList, new LanguageResource(LR.ComplaintCenterService, 1034), "Caption");

    this.RcLangExt.AddObjectPropRes(this.DPActivityList, new LanguageResource(LR.ComplaintCenterService, 1448), "Description");

    this.RcLangExt.AddObjectPropRes(this.DPActivityDetail, new LanguageResource(LR.ComplaintCenterService, 1109), "Caption");

    this.RcLangExt.AddObjectPropRes(this.DPActivityDetail, new LanguageResource(LR.ComplaintCenterService, 1449), "Description");

    this.RcLangExt.AddControlPropRes(this.DPTumCaSabitGrid, new LanguageResource(LR.ComplaintCenterService, 1599), "Caption");

    this.RcLangExt.AddControlPropRes(this.DPTumCaSabitGrid, new LanguageResource(LR.ComplaintCenterService, 1815), "Description");

    this.RcLangExt.AddObjectPropRes(this.DPCustomerRegistration, new LanguageResource(LR.ComplaintCenterService, 1477), "Description");

    this.RcLangExt.AddControlPropRes(this.Page as RCPage, new LanguageResource(LR.ComplaintCenterService, 1039), "ContainerCaption");
  }

  /// <summary>
  /// Adds the parameter keys this page needs on top of those the base page requests.
  /// </summary>
  protected override void DoAddParameterKeyList(List<string> list)
  {
    base.DoAddParameterKeyList(list);

    list.Add("Core.Project");
    list.Add("Common.Currency");
  }

  protected override IEnumerable<UIAction> DoBindLocalActions()
  {
    UIActionData aAction = null;

    List<UIAction> ActionList = new List<UIAction>(base.DoBindLocalActions());

    // Must run before the branch below, because that branch reads the visibility SetCustomerInfo
    // has just set.
    SetCustomerInfo();

    AddActionData(ActionList, this.DPTumCaSabitGrid.ID, "ViewCustomers", false, new LanguageResource(LR.ComplaintCenterService, 1599), string.Empty);

    // With no customer in context, only a shortcut back to the last customer is offered, and only
    // if GetActionData finds one. This happens, for example, after a visit to the page map viewer.
    if (!this.RCCustomerInfo.Visible)
    {
      if (RCCoreLib.Assigned(GetActionData()))
      {
        aAction = new UIActionData("ShowLastSelectedCustomer");
        aAction.Description = new LanguageResource(LR.ComplaintCenterService, 1932);
        aAction.CausesValidation = false;
        ActionList.Add(new UILocalAction(aAction));
      }
    }
    else
    {
      // Each of these actions requires the "CustomerCode" validation group to pass. AddActionData
      // drops the action for the part that is already active.
      AddActionData(ActionList, this.DPCustomerRegistration.DPartID, "ViewCustomer", true, new LanguageResource(LR.ComplaintCenterService, 85), "CustomerCode");

      AddActionData(ActionList, this.DPComplaintOperation.DPartID, "NewComplaint", true, new LanguageResource(LR.ComplaintCenterService, 1431), "CustomerCode");

      AddActionData(ActionList, this.DPComplaintList.DPartID, "ViewComplaints", true, new LanguageResource(LR.ComplaintCenterService, 1026), "CustomerCode");
    }

    return ActionList;
  }
  #endregion

  #region UI Actions

  public void ViewCustomers()
  {
    this.PartManager.ActivateDPart(this.DPTumCaSabitGrid.DPartID, GetActionData());
  }

  public void ViewCustomer()
  {
    this.PartManager.ActivateDPart(this.DPCustomerRegistration.DPartID, GetActionData());
  }

  /// <summary>
  /// Goes to the same registration part as ViewCustomer, using the same fallback customer data.
  /// </summary>
  public void ShowLastSelectedCustomer()
  {
    ViewCustomer();
  }

  public void ViewComplaints()
  {
    this.PartManager.ActivateDPart(this.DPComplaintList.DPartID, GetActionData());
  }

  public void NewComplaint()
  {
    this.PartManager.ActivateDPart(this.DPComplaintOperation.DPartID, GetActionData());
  }

  #endregion

  /// <summary>
  /// Lets outside callers collect the same actions that are bound locally. This also triggers
  /// SetCustomerInfo.
  /// </summary>
  public void GetPageActions(List<UIAction> actions)
  {
    actions.AddRange(BindLocalActions());
  }

  protected Dorlevel.WEB.UI.LanguageBagExtender RcLangExt;
  protected Dorlevel.WEB.UI.ActionsBand PageActions;

  protected ASP.nusercontrols_nptemelset_crm_crmcustomerinfo_ascx RCCustomerInfo;
  protected RCDPartASCX DPTumCaSabitGrid;
  protected RCDPartASCX DPCustomerRegistration;

  protected RCDPartASCX DPComplaintOperation;

  protected RCDPartASCX DPChangeCustomerCode;

  protected RCDPartASCX DPCloseComplaint;

  protected RCDPartASCX DPOrientateComplaint;

  protected RCDPartASCX DPComplaintList;

  protected RCDPartASCX DPActivityList;

  protected RCDPartASCX DPActivityDetail;

  protected Dorlevel.WEB.UI.Part.RCDPartManager PartManager;

  protected UpdatePanel UpdPage;

  /// <summary>
  /// Casts the context's profile to the site's generated profile type.
  /// </summary>
  protected global::System.Web.Profile.DefaultProfile Profile
  {
    get
    {
      return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
    }
  }

  /// <summary>
  /// Casts the running application instance to the site's global application type.
  /// </summary>
  protected global::ASP.global_asax ApplicationInstance
  {
    get
    {
      return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
    }
  }

  /// <summary>
  /// Stored in ViewState as "1" or "0". Any other value, or a missing entry, reads as false.
  /// </summary>
  bool fCanModify
  {
    get { return RCCoreLib.Assigned(this.ViewState["CanModify"]) ? this.ViewState["CanModify"].ToString() == "1" : false; }
    set { this.ViewState["CanModify"] = value ? "1" : "0"; }
  }
}
