/*
 * Shows a customer's debit total, credit total, absolute balance and point total in four info
 * displays, keyed by an account code kept in a hidden field. The code arrives through SetData or
 * IConsume.Consume. DoDataBind then loads the customer through a business call, and ShowData fills
 * in the values. DoFormCreate loads the language texts into ViewState, and OnPreRender uses them
 * to set three captions. DisableConsume turns off both Consume and the data-bind load, which
 * leaves a direct ShowData call as the way to fill the displays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

[BWFCommonProgram]
[BWFCommonModule]
public class NUserControls_NPTemelSet_Customer_AccRemainingAmount : RCBusinessUserControl, IDataProcess, IDualDataProcess, IConsume, ICodeDefinition
{
    protected LanguageBagExtender LangBag;
    protected System.Web.UI.WebControls.HiddenField hfAccountCode;
    protected ASP.nusercontrols_npcommon_infodisplay_ascx ucDebitTotal;
    protected ASP.nusercontrols_npcommon_infodisplay_ascx ucCreditTotal;
    protected ASP.nusercontrols_npcommon_infodisplay_ascx ucBalance;
    protected ASP.nusercontrols_npcommon_infodisplay_ascx ucTotalPoint;

    private bool disableConsume;

    private LanguageResource LRDebitTotal = new LanguageResource(5, 347);
    private LanguageResource LRCreditTotal = new LanguageResource(5, 348);
    private LanguageResource LRDebitBalance = new LanguageResource(5, 1030);
    private LanguageResource LRCreditBalance = new LanguageResource(5, 1031);
    private LanguageResource LRPointTotal = new LanguageResource(5, 1506);

    public NUserControls_NPTemelSet_Customer_AccRemainingAmount()
    {
    }

    private void InitLangResources()
    {
        // The texts array is read by position, so the order here must match the indexes below:
        // credit balance 0, debit balance 1, debit total 2, credit total 3, points 4.
        List<LanguageResource> resources = new List<LanguageResource>();
        resources.Add(LRCreditBalance);
        resources.Add(LRDebitBalance);
        resources.Add(LRDebitTotal);
        resources.Add(LRCreditTotal);
        resources.Add(LRPointTotal);
        string[] texts = LanguageContext.GetResources(base.LogonDetail, resources);
        LangResCreditBalanceTitle = texts[0];
        LangResDebitBalanceTitle = texts[1];
        LangResDebitTitle = texts[2];
        LangResCreditTitle = texts[3];
        LangResPointTitle = texts[4];
    }

    private string WriteAmount(object value)
    {
        // DBNull becomes 0 before conversion, so an empty database value prints as zero.
        double amount = Convert.ToDouble(value is DBNull ? 0 : value);
        return PrintHelper.Print(amount, base.NDS, NDSType.Amount);
    }

    public bool DisableConsume
    {
        get { return disableConsume; }
        set { disableConsume = value; }
    }

    private string AccountCode
    {
        // The value is backed by the hidden field, so it comes back as a posted form value on
        // postbacks.
        get { return hfAccountCode.Value; }
        set { hfAccountCode.Value = value; }
    }

    private string LangResDebitTitle
    {
        // The titles are kept in ViewState between requests, and the other title properties below
        // follow the same pattern.
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResDebitTitle"); }
        set { this.ViewState["LangResDebitTitle"] = value; }
    }

    private string LangResPointTitle
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResPointTitle"); }
        set { this.ViewState["LangResPointTitle"] = value; }
    }

    private string LangResCreditTitle
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResCreditTitle"); }
        set { this.ViewState["LangResCreditTitle"] = value; }
    }

    private string LangResCreditBalanceTitle
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResCreditBalanceTitle"); }
        set { this.ViewState["LangResCreditBalanceTitle"] = value; }
    }

    private string LangResDebitBalanceTitle
    {
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "LangResDebitBalanceTitle"); }
        set { this.ViewState["LangResDebitBalanceTitle"] = value; }
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        InitLangResources();
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // The balance caption is not set here because it depends on the sign of the balance and is
        // chosen in ShowData.
        ucCreditTotal.Caption = LangResCreditTitle;
        ucDebitTotal.Caption = LangResDebitTitle;
        ucTotalPoint.Caption = LangResPointTitle;
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();
        // The load is skipped when DisableConsume is true. Otherwise ShowData is called even when
        // AccountCode is empty.
        if (!DisableConsume)
            ShowData(AccountCode);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    public void ShowData(string customerCode)
    {
        string catalog = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CARISABIT;
        string method = "GetCustomer";
        object[] parameters = new object[1];
        parameters[0] = customerCode;
        // The as-cast gives null when the call returns anything other than CaSabitDAL, and that
        // null goes to the overload's Assigned check.
        CaSabitDAL customer = base.InvokeBll(catalog, method, parameters) as CaSabitDAL;
        ShowData(customer);
    }

    public void ShowData(CaSabitDAL customer)
    {
        // Reloads the texts here so the balance caption chosen below has its text even when
        // ShowData is called directly.
        InitLangResources();
        // AccountCode is cleared first, so a missing or not-found customer leaves it empty while
        // the displays keep what they showed before.
        AccountCode = string.Empty;
        if (RCCoreLib.Assigned(customer) && customer.Found)
        {
            AccountCode = customer.CustomerCode;
            // The balance is credit minus debit. For example, debit 150 and credit 100 give -50,
            // shown as 50 with the debit-balance caption. Debit 50 and credit 200 give 150 with
            // the credit-balance caption. A zero balance takes the credit-balance caption.
            double balance = customer.CustomerCreditTotal - customer.CustomerDebitTotal;
            ucDebitTotal.Value = WriteAmount(customer.CustomerDebitTotal);
            ucCreditTotal.Value = WriteAmount(customer.CustomerCreditTotal);
            ucBalance.Value = WriteAmount(balance < 0d ? balance * -1d : balance);
            ucBalance.Caption = balance < 0d ? LangResDebitBalanceTitle : LangResCreditBalanceTitle;

            string catalog = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CAHAR_UI;
            string method = "GetCustomerPoint";
            object[] parameters = new object[1];
            parameters[0] = customer.CustomerCode;
            // The result is unboxed straight to double, so the call has to return a boxed double.
            double point = (double)base.InvokeBll(catalog, method, parameters);
            ucTotalPoint.Value = WriteAmount(point);
        }
    }

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");
        AccountCode = string.Empty;
        // A first element that is not a string leaves AccountCode empty, and any further elements
        // are ignored.
        if (partData.Length > 0 && partData[0] is string)
        {
            AccountCode = (string)partData[0];
        }
    }

    public object GetData(string dataKey)
    {
        // Only the customer-code key, compared case-insensitively, returns the account code. Any
        // other key, or null, gets an empty string.
        if (RCCoreLib.Assigned(dataKey) && dataKey.Equals(Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.CustomerCode, StringComparison.InvariantCultureIgnoreCase))
            return AccountCode;
        return string.Empty;
    }

    void IConsume.Consume(Hashtable ht)
    {
        // The entry is read by the same customer-code key that Keys advertises.
        if (!DisableConsume)
            AccountCode = ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.CustomerCode].ToString();
    }

    string[] ICodeDefinition.Keys
    {
        get
        {
            // Returns a new one-element array on each read, naming the customer-code key that this
            // control consumes.
            string[] keys = new string[1];
            keys[0] = Dorlevel.WEB.WebForms.DualDataKeys.Core.Customer.CustomerCode;
            return keys;
        }
    }
}
