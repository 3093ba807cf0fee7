/*
 * Hosts a cash page that switches between four parts (cash list, receipts, final state and day
 * closing) through PartManager, with a shared cash info panel above them. DoGetLocalActions builds
 * the navigation actions, and each action's handler activates its part with the active part's cash
 * code and date. DoFormLoad subscribes to events raised by the hosted user controls, so that
 * picking a cash or changing a date updates ucCashInfo and can switch parts. OnPreRender runs
 * after those handlers and hides the info panel while the cash list is shown.
 */
using System;
using System.Web.Security;
using System.Web.Caching;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Objects;
using System.Xml.XPath;
using System.Web;
using System.Web.Configuration;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.Profile;
using System.ComponentModel;
using System.Data.Sql;
using System.Web.DynamicData;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core.UI.DataAccess;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core.UI.Common;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Part.Cache;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.RESTClient.Core;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;
using Dorlevel.WEB;
using Dorlevel.WEB.WebForms.Core.Cash;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.WebForms.Core.Common.UIControls;

[global::Dorlevel.WEB.UI.BWFModuleAttribute(6)]
[global::Dorlevel.WEB.UI.BWFProgramAttribute(2)]
public partial class NPTemelSet_Cash_CashReceipts : global::Dorlevel.WEB.WebForms.Core.Common.TSBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {

    /// <summary>
    /// Typed view of the request's profile; the cast requires Context.Profile to be a
    /// DefaultProfile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Typed view of the running application object, cast from Context.ApplicationInstance.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Adds the action unless DPartID equals the active part ID, ignoring case, so no action is
    /// offered for the part already on screen.
    /// </summary>
    private void AddLocalActionData(System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.Common.LocalActionData> actions, Dorlevel.WEB.WebForms.Core.Common.LocalActionData action, string DPartID) {
        if ((PartManager.ActiveDPartID.Equals(DPartID, System.StringComparison.InvariantCultureIgnoreCase) == false)) {
            actions.Add(action);
        }
    }

    /// <summary>
    /// While the cash list part is active, nothing is added, so the list view shows none of the
    /// four navigation actions.
    /// </summary>
    private void AddAction(List<Dorlevel.WEB.WebForms.Core.Common.LocalActionData> ActionList, Dorlevel.WEB.WebForms.Core.Common.LocalActionData LAD, string DPartName, AddActionEventHandler AddActionEvent) {
        if ((PartManager.ActiveDPartID == dpCashList.DPartID)) {
            return;
        }
        // The LAD argument is never read; a new LocalActionData is built on every call, so passing
        // the same null variable each time is harmless.
        LAD = new LocalActionData();
        LAD.ActionData = new UILocalAction(AddActionEvent());
        this.AddLocalActionData(ActionList, LAD, DPartName);
    }

    /// <summary>
    /// Each page action here creates a UIActionData whose name matches one of the public Show/Do
    /// methods below, with validation off so switching parts does not trigger page validators.
    /// </summary>
    protected override System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.Common.LocalActionData> DoGetLocalActions() {
        List<LocalActionData> lACTIONList = base.DoGetLocalActions();
        Dorlevel.WEB.WebForms.Core.Common.LocalActionData eLAD = null;
        AddAction(lACTIONList, eLAD, "dpCashList", delegate() {
            return new UIActionData("ShowCashList") {
                        Description = new Dorlevel.Core.LanguageResource(6, 1161), CausesValidation = false
                    };
        });
        AddAction(lACTIONList, eLAD, "dpCashReceipts", delegate() {
            return new UIActionData("ShowCashReceipts") {
                        Description = new Dorlevel.Core.LanguageResource(6, 1162), CausesValidation = false
                    };
        });
        // Day closing is offered only when the security call with these arguments allows insert;
        // the check goes to the data center channel every time this method runs.
        if (ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 6, 4).AllowInsert) {
            AddAction(lACTIONList, eLAD, "dpDevir", delegate() {
                return new UIActionData("DoDayClosing") {
                            Description = new Dorlevel.Core.LanguageResource(6, 73), CausesValidation = false
                        };
            });
        }
        // Final state is offered only when the same kind of security call, with a different last
        // argument, allows query.
        if (ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 6, 3).AllowQuery) {
            AddAction(lACTIONList, eLAD, "dpCashFinalState", delegate() {
                return new UIActionData("ShowCashFinalState") {
                            Description = new Dorlevel.Core.LanguageResource(6, 71), CausesValidation = false
                        };
            });
        }
        return lACTIONList;
    }

    /// <summary>
    /// Reads the cash code stored in the active part's data; the string cast passes null through
    /// unchanged.
    /// </summary>
    private string CashCode {
        get {
            return (string)(PartManager.GetActiveDPartData(Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashCode));
        }
    }

    /// <summary>
    /// Takes only the date part, so a stored value at 14:30 becomes midnight of that day; the
    /// active part must hold a DateTime under this key, since unboxing anything else, or null,
    /// throws.
    /// </summary>
    private System.DateTime CashDate {
        get {
            return ((System.DateTime)(PartManager.GetActiveDPartData(Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashDate))).Date;
        }
    }

    /// <summary>
    /// Carries the active part's cash code and date over into the newly activated part, and the
    /// same holds for the three methods below.
    /// </summary>
    public void ShowCashList() {
        PartManager.ActivateDPart(dpCashList, CashCode, CashDate);
    }

    public void ShowCashReceipts() {
        PartManager.ActivateDPart(dpCashReceipts, CashCode, CashDate);
    }

    public void ShowCashFinalState() {
        PartManager.ActivateDPart(dpCashFinalState, CashCode, CashDate);
    }

    public void DoDayClosing() {
        PartManager.ActivateDPart(dpDevir, CashCode, CashDate);
    }

    /// <summary>
    /// Captions for the list, receipts and day-closing parts use the same resources as their action
    /// descriptions, so a part's title and its action label match.
    /// </summary>
    protected override void DoAddManualLanguageResource() {
        base.DoAddManualLanguageResource();
        LangBag.AddControlPropRes((((global::System.Web.UI.Control)(this.Page)) as RCPage), new Dorlevel.Core.LanguageResource(6, 19), "ContainerCaption");
        LangBag.AddControlPropRes(dpCashFinalState, new Dorlevel.Core.LanguageResource(6, 1165), "Caption");
        LangBag.AddControlPropRes(dpCashList, new Dorlevel.Core.LanguageResource(6, 1161), "Caption");
        LangBag.AddControlPropRes(dpCashReceipts, new Dorlevel.Core.LanguageResource(6, 1162), "Caption");
        LangBag.AddControlPropRes(dpDevir, new Dorlevel.Core.LanguageResource(6, 73), "Caption");
    }

    protected override void DoAfterLanguageBagReady() {
        base.DoAfterLanguageBagReady();
    }

    /// <summary>
    /// Adds the cash parameter keys to the base list.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list) {
        base.DoAddParameterKeyList(list);
        list.AddRange(Dorlevel.UIService.Core.Cash.NeededCashParameters.GetParamList());
    }

    /// <summary>
    /// The as-casts give null when a part hosts a different control type, and Assigned then skips
    /// that part's subscriptions, leaving its events unhandled.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
        NUserControls_NPTemelSet_Cash_CashListForTransactions cashList = dpCashList.ControlContainer as NUserControls_NPTemelSet_Cash_CashListForTransactions;
        if ((RCCoreLib.Assigned(cashList))) {
            cashList.OnShowCashTransactions += this.cashList_OnShowCashTransactions;
            cashList.OnShowCashFinalState += this.cashList_OnShowCashFinalState;
        }
        NUserControls_NPTemelSet_Cash_CashReceipts cashReceipts = dpCashReceipts.ControlContainer as NUserControls_NPTemelSet_Cash_CashReceipts;
        if ((RCCoreLib.Assigned(cashReceipts))) {
            cashReceipts.OnCashActiveDateChanged += this.cashReceipts_OnCashActiveDateChanged;
            cashReceipts.OnGetDPartId += this.cashReceipts_OnGetDPartId;
            cashReceipts.OnCashInfoRefresh += this.cashReceipts_OnCashInfoRefresh;
            cashReceipts.OnGetCashInReadOnlyMode += this.cashReceipts_OnGetCashInReadOnlyMode;
        }
        NUserControls_NPTemelSet_Cash_CashDayClosingInfoList cashDayClosing = dpDevir.ControlContainer as NUserControls_NPTemelSet_Cash_CashDayClosingInfoList;
        if ((RCCoreLib.Assigned(cashDayClosing))) {
            cashDayClosing.OnCashInfoRefresh += this.cashDayClosing_OnCashInfoRefresh;
            cashDayClosing.OnGetDPartId += this.cashDayClosing_OnGetDPartId;
        }
    }

    private void cashDayClosing_OnCashInfoRefresh(Dorlevel.WEB.WebForms.Core.Cash.CashInfoRefreshEventArgs eventArgs) {
        SetCashInfoData(eventArgs.CashCode, eventArgs.CashDate);
    }

    private string cashDayClosing_OnGetDPartId() {
        return dpDevir.DPartID;
    }

    private bool cashReceipts_OnGetCashInReadOnlyMode() {
        return ucCashInfo.CashInReadonlyMode;
    }

    private void cashReceipts_OnCashInfoRefresh(Dorlevel.WEB.WebForms.Core.Cash.CashInfoRefreshEventArgs eventArgs) {
        SetCashInfoData(eventArgs.CashCode, eventArgs.CashDate);
    }

    /// <summary>
    /// The parameter shadows the CashCode property, but CashDate is still the property, read from
    /// the part active when the event fires.
    /// </summary>
    private void cashList_OnShowCashFinalState(string CashCode) {
        SetCashInfoData(CashCode, CashDate);
        PartManager.ActivateDPart(dpCashFinalState, CashCode, CashDate);
    }

    private string cashReceipts_OnGetDPartId() {
        return dpCashReceipts.DPartID;
    }

    /// <summary>
    /// Keeps the active part's cash code and shows it with the newly chosen date.
    /// </summary>
    private void cashReceipts_OnCashActiveDateChanged(System.DateTime ActiveDate) {
        SetCashInfoData(this.CashCode, ActiveDate);
    }

    /// <summary>
    /// Every info refresh in the page goes through here to ucCashInfo.
    /// </summary>
    private void SetCashInfoData(string CashCode, System.DateTime CashDate) {
        ucCashInfo.SetData(CashCode, CashDate);
    }

    /// <summary>
    /// Updates the info panel before activating the receipts part for the chosen cash, using the
    /// date of the part that raised the event.
    /// </summary>
    private void cashList_OnShowCashTransactions(string CashCode) {
        SetCashInfoData(CashCode, CashDate);
        PartManager.ActivateDPart(dpCashReceipts, CashCode, CashDate);
    }

    /// <summary>
    /// The list holds only the cash list ID, so the info panel is hidden exactly while that part is
    /// active.
    /// </summary>
    private void SetProducerVisibility() {
        List<string> lst = new List<string>();
        lst.Add(dpCashList.DPartID);
        ucCashInfo.Visible = !lst.Any((string partName) => (partName == PartManager.ActiveDPartID));
    }

    protected override Dorlevel.Packages.PackageType GetPackageType() {
        return Dorlevel.Packages.PackageType.ModuleExtention;
    }

    /// <summary>
    /// Appends the page's bound local actions to the supplied list.
    /// </summary>
    protected void DoOnGetActions(List<Dorlevel.Core.UI.Actions.UIAction> actions) {
        actions.AddRange(this.BindLocalActions());  
    }

    /// <summary>
    /// Runs after postback event handlers have switched parts, so the panel's visibility matches
    /// the part that will be rendered.
    /// </summary>
    protected override void OnPreRender(System.EventArgs e) {
        base.OnPreRender(e);
        SetProducerVisibility();
    }

    protected override void DoActivationDataBind() {
        base.DoActivationDataBind();
    }
}
