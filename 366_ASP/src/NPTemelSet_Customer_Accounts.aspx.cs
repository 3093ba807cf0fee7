/*
 * Serves a customer accounts page that switches among parts for the account list, account card,
 * transactions, FX transactions and contacts through the part manager PM. The account being worked
 * on is read from the UCAccountInfo control. Whether an account code is assigned there decides
 * which local actions are built and whether the info panel shows at pre-render. Each action Id
 * matches the name of one public method here. On the first request, Consume opens a part based on
 * FormOpenMode and the hashtable passed in. DoFormLoad wires the account list's events so that
 * choosing a row opens the card or the transactions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.Packages;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.Common;

[BWFProgram(2), BWFModule(5)]
public partial class NPTemelSet_Customer_Accounts : TSBusinessPage, IConsume, ICodeDefinition
{
    /// <summary>
    /// Decides whether one action is added, given the part it would open. While the account card
    /// "AC" is active, DPartID is ignored and the card's NewAccount flag is read instead. If it is
    /// true, the NewAccount action is dropped; otherwise CurrentAccount is dropped, so
    /// SelectAccount still passes. In any other part, an action is dropped only when it targets the
    /// part already shown. For example, with "ATL" active, ShowTransactions is skipped and the rest
    /// are added.
    /// </summary>
    private void AddLocalActionData(List<LocalActionData> actions, LocalActionData action, string DPartID)
    {
        if (GetActiveDPartManager().ActiveDPartID.Equals("AC", StringComparison.InvariantCultureIgnoreCase))
        {
            // The value is unboxed straight to bool, so the card must return a boolean for this
            // key.
            if ((bool)GetActiveDPartManager().ActiveDPartControl.GetData(Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.NewAccount))
            {
                if (!action.ActionData.Id.Equals("NewAccount", StringComparison.InvariantCultureIgnoreCase))
                    actions.Add(action);
            }
            else
            {
                if (!action.ActionData.Id.Equals("CurrentAccount", StringComparison.InvariantCultureIgnoreCase))
                    actions.Add(action);
            }
        }
        else
        {
            if (!GetActiveDPartManager().ActiveDPartID.Equals(DPartID, StringComparison.InvariantCultureIgnoreCase))
                actions.Add(action);
        }
    }

    /// <summary>
    /// Builds the full action set used once an account code is assigned, passing each through
    /// AddLocalActionData in the order shown.
    /// </summary>
    private void AddActionsOfSelectedAccount(List<LocalActionData> actions)
    {
        //Select Account            
        LocalActionData action05 = new LocalActionData { ActionData = new UILocalAction(new UIActionData("SelectAccount") { Description = new LanguageResource(5, 300), CausesValidation = false }) };
        AddLocalActionData(actions, action05, "CAL");
        //CurrentAccount
        LocalActionData action10 = new LocalActionData { ActionData = new UILocalAction(new UIActionData("CurrentAccount") { Description = new LanguageResource(5, 733), CausesValidation = false }) };
        AddLocalActionData(actions, action10, "AC");
        //NewAccount
        LocalActionData action15 = new LocalActionData { ActionData = new UILocalAction(new UIActionData("NewAccount") { Description = new LanguageResource(5, 2457), CausesValidation = false }) };
        AddLocalActionData(actions, action15, "AC");
        //ShowTransactions
        LocalActionData action20 = new LocalActionData { ActionData = new UILocalAction(new UIActionData("ShowTransactions") { Description = new LanguageResource(5, 2459), CausesValidation = false }) };
        AddLocalActionData(actions, action20, "ATL");
        //FXTransactions
        LocalActionData action25 = new LocalActionData { ActionData = new UILocalAction(new UIActionData("ShowFXTransactions") { Description = new LanguageResource(5, 1577), CausesValidation = false }) };
        // Only the FX transactions and contacts actions get a render list, each holding one
        // package render built with pmvtLowest.
        action25.RenderList = new List<POPRenderData>();
        action25.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
        AddLocalActionData(actions, action25, "AFXT");
        //Contacts
        LocalActionData action30 = new LocalActionData { ActionData = new UILocalAction(new UIActionData("ShowContacts") { Description = new LanguageResource(5, 2350), CausesValidation = false }) };
        action30.RenderList = new List<POPRenderData>();
        action30.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
        AddLocalActionData(actions, action30, "ACL");
    }

    /// <summary>
    /// Builds the reduced set used when no account is chosen: only selecting an existing account or
    /// creating a new one.
    /// </summary>
    private void AddActionsOfDefault(List<LocalActionData> actions)
    {
        //Select Account            
        LocalActionData action05 = new LocalActionData { ActionData = new UILocalAction(new UIActionData("SelectAccount") { Description = new LanguageResource(5, 300), CausesValidation = false }) };
        AddLocalActionData(actions, action05, "CAL");
        //NewAccount
        LocalActionData action10 = new LocalActionData { ActionData = new UILocalAction(new UIActionData("NewAccount") { Description = new LanguageResource(5, 2457), CausesValidation = false }) };
        AddLocalActionData(actions, action10, "AC");
    }

    private String GetAccountCode()
    {
        object o = UCAccountInfo.GetData(Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.CustomerCode);
        // Gives an empty string instead of null when the info control holds no customer code.
        return Dorlevel.Core.RCCoreLib.Assigned(o) ? o.ToString() : string.Empty;
    }

    private void SetAccountInfoData(params object[] partData)
    {
        UCAccountInfo.SetData(partData);
    }

    private void ShowAccountInfo(bool show)
    {
        divAccountInfo.Visible = show;
        UCAccountInfo.Visible = show;
    }

    private object GetAccountInfoData(string dataKey)
    {
        return UCAccountInfo.GetData(dataKey);
    }

    private Boolean IsAccountInfoVisible()
    {
        List<string> hiddenList = new List<string> { };
        // With the list empty, the result depends only on whether an account code is assigned.
        // Adding a part ID to the list would hide the panel while that part is active.
        return Dorlevel.Core.RCCoreLib.Assigned(GetAccountCode()) && !hiddenList.Any(p => p.Equals(GetActiveDPartManager().ActiveDPartID.ToString(), StringComparison.InvariantCultureIgnoreCase));
    }

    private void AccountList_OnShowAccountTransactionsClicked(string accountCode)
    {
        // The code is stored in the info control first, so later GetAccountCode calls return it
        // and the selected-account actions apply.
        SetAccountInfoData(accountCode);
        ShowTransactionsByCode(accountCode);
    }

    private void AccountList_OnShowAccountClicked(string accountCode)
    {
        CurrentAccountByCode(accountCode);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // The panel starts hidden; OnPreRender decides its final visibility on every request.
        ShowAccountInfo(false);//Default ShowAccountInfo False
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        //CurrentAccountList UserConctrol Events
        NUserControls_NPTemelSet_Customer_AccountList account = dpCurrentAccountList.ControlContainer as NUserControls_NPTemelSet_Customer_AccountList;
        // The handlers are attached only when the list part's container is this account list
        // control; otherwise clicks in the list reach no handler here.
        if (RCCoreLib.Assigned(account))
        {
            account.OnShowAccountClicked += new OnShowAccountClickedHandler(AccountList_OnShowAccountClicked);
            account.OnShowAccountTransactionsClicked += new OnShowAccountTransactionsClickedHandler(AccountList_OnShowAccountTransactionsClicked);
        }
    }

    protected override void OnPreRender(EventArgs e)
    {
        // This runs at pre-render, after event handlers may have changed the selected account or
        // the active part, so visibility matches what those handlers left behind.
        ShowAccountInfo(IsAccountInfoVisible());
        base.OnPreRender(e);
    }

    protected override RCDPartManager GetActiveDPartManager()
    {
        return PM;
    }

    protected override List<LocalActionData> DoGetLocalActions()
    {
        List<LocalActionData> actions = base.DoGetLocalActions();
        // Recomputed on each call, so the action set follows the account code currently held by
        // the info control.
        if (RCCoreLib.NotAssigned(GetAccountCode()))
            AddActionsOfDefault(actions);
        else
            AddActionsOfSelectedAccount(actions);
        return actions;
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        // Adds the parameter keys this page needs on top of those from the base page.
        list.Add("Common.Currency");
        list.Add("Core.FXSystem");
        list.Add("Core.Project");
        list.Add("Core.SalesmanSystem");
        //Form - CustomReport Hesap Kodu
        list.Add("CustomerReportCode");

        list.Add("Common.IsYTLCompany");
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // The page container caption reuses the same resource as the account list part and the
        // SelectAccount action.
        LangBag.AddControlPropRes(this.Page as RCPage, new LanguageResource(5, 300), "ContainerCaption");
        LangBag.AddControlPropRes(dpCurrentAccountList, new LanguageResource(5, 300), "Caption");
        LangBag.AddControlPropRes(dpAccountCard, new LanguageResource(5, 733), "Caption");
        LangBag.AddControlPropRes(dpAccTransactionList, new LanguageResource(5, 105), "Caption");
        LangBag.AddControlPropRes(dpAccFXTransaction, new LanguageResource(5, 1577), "Caption");
        LangBag.AddControlPropRes(dpAccContactList, new LanguageResource(5, 2350), "Caption");
    }

    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
    }

    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);
    }

    protected void DoOnGetActions(List<UIAction> actions)
    {
        actions.AddRange(BindLocalActions());
    }

    protected override bool GetAllowAutoTab()
    {
        return true;
    }

    public void NewAccount()
    {
        // Opens the card with the current code; it differs from CurrentAccountByCode only in its
        // last argument, which is true here.
        GetActiveDPartManager().ActivateDPart(dpAccountCard, GetAccountCode(), false, true);
    }

    public void ShowTransactions()
    {
        ShowTransactionsByCode(GetAccountCode());
    }

    public void ShowTransactionsByCode(string accountCode)
    {
        // Used by the ShowTransactions action, by the list's transactions event and by Consume,
        // each supplying its own code.
        GetActiveDPartManager().ActivateDPart(dpAccTransactionList, accountCode);
        return;
    }

    public void CurrentAccount()
    {
        CurrentAccountByCode(GetAccountCode());
    }

    public void CurrentAccountByCode(string accountCode)
    {
        // Shared by the CurrentAccount action, the list's show event and Consume's find path.
        GetActiveDPartManager().ActivateDPart(dpAccountCard, accountCode, false, false);
    }

    public void SelectAccount()
    {
        GetActiveDPartManager().ActivateDPart(dpCurrentAccountList, GetAccountCode());
    }

    public void ShowFXTransactions()
    {
        GetActiveDPartManager().ActivateDPart(dpAccFXTransaction, GetAccountCode());
    }

    public void ShowContacts()
    {
        GetActiveDPartManager().ActivateDPart(dpAccContactList, GetAccountCode());
    }

    public void Consume(System.Collections.Hashtable ht)
    {
        // Runs only on the first request, so postbacks never reopen a part over the user's
        // navigation.
        if (!IsPostBack)
        {
            switch (FormOpenMode)
            {
                case FormOpenMode.NewRecord:
                    NewAccount();
                    break;
                case FormOpenMode.FindRecord:
                    // A FindRecord open with no hashtable falls back to a new account. If one is
                    // given, an OpenTransaction entry takes precedence over a customer code. With
                    // neither, no part is opened.
                    if (Dorlevel.Core.RCCoreLib.Assigned(ht))
                    {
                        if (Dorlevel.Core.RCCoreLib.Assigned(ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.Action.OpenTransaction]))
                            ShowTransactionsByCode(ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.Action.OpenTransaction].ToString());
                        else
                            if (Dorlevel.Core.RCCoreLib.Assigned(ht[Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE]))
                                CurrentAccountByCode(ht[Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE].ToString());
                    }
                    else
                        NewAccount();
                    break;
                // Other open modes open no part here.
                default:
                    break;
            }
        }
    }

    public string[] Keys
    {
        // Each read returns a new one-element array holding only the customer code key.
        get { return new string[] { Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE }; }
    }
}
