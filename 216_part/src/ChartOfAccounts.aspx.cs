/*
 * Runs a chart-of-accounts page that switches among three detail parts: a list of account plan
 * records, a new-or-edit record form and a copy-chart part. DoGetLocalActions builds one local
 * action for each part, skips the part already active, and offers copying only when pack security
 * allows insert. On first load, Consume picks the starting part from the form open mode and the
 * passed table. DoFormLoad wires the list's show-code event so that choosing an account in the
 * list opens it in the record part.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.Common;
using static Dorlevel.WEB.WebForms.DualDataKeys.Core;
using Dorlevel.Packages;

[BWFModule(12)]
[BWFProgram(2)]
public partial class NPTemelSet_Accounting_ChartOfAccounts : TSBusinessPage, IReadOnlySessionState, IRequiresSessionState, IConsume, ICodeDefinition
{
    private void AddLocalActionData(List<LocalActionData> actions, LocalActionData action, string DPartID)
    {
        // Adds an action only when its target part is not the active one, compared
        // case-insensitively, so the menu never offers the part already on screen.
        if (!PartManager.ActiveDPartID.Equals(DPartID, StringComparison.InvariantCultureIgnoreCase))
            actions.Add(action);
    }

    private void AddDefaultActions(List<LocalActionData> actions)
    {
        LocalActionData localaction = null;

        localaction = new LocalActionData
        {
            ActionData = new UILocalAction(new UIActionData("ShowAccountingList")
                                               {
                                                   Description = new LanguageResource(12, 101),
                                                   CausesValidation = false
                                               })
        };
        AddLocalActionData(actions, localaction, dpMuPlanRecords.DPartID);
        
        localaction = new LocalActionData
                          {
                              ActionData = new UILocalAction(new UIActionData("NewAccountingPlan")
                              {
                                  Description = new LanguageResource(12, 2245),
                                  CausesValidation = false
                              })
                          };
        AddLocalActionData(actions, localaction, dpNewMuPlanRecord.DPartID);

        // Asks the data-center channel for pack security on module 12, program 2 each time actions
        // are built; without insert rights the copy action is left out entirely.
        if (ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, 12, 2).AllowInsert) {
            localaction = new LocalActionData
            {
                ActionData = new UILocalAction(new UIActionData("CopyAccountingChart") {
                    Description = new LanguageResource(12, 1814),     
                    CausesValidation = false
                })
            };
            AddLocalActionData(actions, localaction, dpCopyAccChart.DPartID);
        }
    }

    private string GetMuPlanCode()
    {
        // Reads the account code from whichever part is active, so switching parts carries the
        // current account along; an unassigned value becomes an empty string.
        object _obj = PartManager.ActiveDPartControl.GetData(Accounting.AccountCode);
        return RCCoreLib.Assigned(_obj) ? _obj.ToString() : string.Empty;
    }

    private void AccountingList_OnShowAccountingCode(string accountingCode)
    {
        OpenAccountingPlan(accountingCode);
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The cast yields null if the container is another control type, and then no handler is
        // attached, so list selections would not open records.
        var accountingList = dpMuPlanRecords.ControlContainer as NUserControls_NPTemelSet_Accounting_AccountList;
        if (RCCoreLib.Assigned(accountingList)) {
            accountingList.OnShowAccountingCode += AccountingList_OnShowAccountingCode;
        }
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LangBag.AddControlPropRes(dpMuPlanRecords, new LanguageResource(12, 101), "Caption");
        LangBag.AddControlPropRes(dpNewMuPlanRecord, new LanguageResource(12, 2246), "Caption");
        LangBag.AddControlPropRes(dpCopyAccChart, new LanguageResource(12, 2064), "Caption");
    }

    protected void DoOnGetActions(List<UIAction> actions)
    {
        // Adds the same local actions that DoGetLocalActions builds, after binding them as UI
        // actions.
        actions.AddRange(BindLocalActions());
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        // Requests these parameter keys in addition to those from the base page.
        list.Add("Core.FXAccountingSupport");
        list.Add("Core.BranchSupportAccounting");
        list.Add("Core.IsHolding");
        list.Add("Common.EntityCode");
    }

    protected override List<LocalActionData> DoGetLocalActions()
    {
        var actions = base.DoGetLocalActions();
        AddDefaultActions(actions);
        return actions;
    }

    protected override bool GetAllowAutoTab()
    {
        return true;
    }

    #region "aktivasyon"
    public void ShowAccountingList()
    {
        PartManager.ActivateDPart(dpMuPlanRecords, GetMuPlanCode());
    }

    public void OpenAccountingPlan(string code)
    {
        PartManager.ActivateDPart(dpNewMuPlanRecord, code);
    }

    public void NewAccountingPlan()
    {        
        // Unlike OpenAccountingPlan, takes its code from the active part rather than from a
        // caller, and passes true as an extra argument to ActivateDPart.
        PartManager.ActivateDPart(dpNewMuPlanRecord, GetMuPlanCode(), true);
    }

    public void CopyAccountingChart()
    {
        PartManager.ActivateDPart(dpCopyAccChart);
    }
    #endregion

    #region "IConsume Members"

    public void Consume(Hashtable ht)
    {
        // Acts only on the first request; on postback the active part is left as it is. Open modes
        // other than NewRecord and FindRecord are not handled here.
        bool _final = IsPostBack;
        if (!_final) {
            switch (FormOpenMode)
            {
                // NewRecord mode always starts on a new record, whatever the table holds.
                case FormOpenMode.NewRecord:
                    NewAccountingPlan();
                    break;
                case FormOpenMode.FindRecord:
                    // FindRecord mode opens the passed account for editing only when the table and its
                    // account code are both present. A null table or a missing code falls back to
                    // a blank new-record form.
                    _final = !RCCoreLib.Assigned(ht) || !RCCoreLib.Assigned(ht[Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE]);
                    if (!_final)
                        OpenAccountingPlan(ht[Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE].ToString()); //update
                    else
                    {
                        NewAccountingPlan();
                    }
                    break;
            }
        }
    }

    #endregion

    #region "ICodeDefinition Members"

    /// <summary>
    /// Holds only the account code, the same key Consume reads from the table in FindRecord mode. A
    /// new array is built on each read.
    /// </summary>
    public string[] Keys { get { return new string[] { Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE }; } }

    #endregion
}
