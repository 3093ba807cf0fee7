/*
 * Shows a debit total, a credit total and a balance side by side, each in a child info-display
 * control with a localized caption. The three captions are fetched together in DoFormCreate, kept
 * in ViewState, and copied onto the child controls in OnPreRender. The host calls WriteInfo to set
 * the formatted amounts and the balance color.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;

[BWFCommonModule]
[BWFCommonProgram]
public class NUserControls_NPTemelSet_Statement_StatementInfoDisplay : RCBusinessUserControl
{
    protected LanguageBagExtender LangBag;
    protected System.Web.UI.WebControls.HiddenField hfAccountCode;
    protected ASP.nusercontrols_npcommon_infodisplay_ascx ucDebitTotal;
    protected ASP.nusercontrols_npcommon_infodisplay_ascx ucCreditTotal;
    protected ASP.nusercontrols_npcommon_infodisplay_ascx ucBalance;

    private string LangResDebit
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResDebit", string.Empty); }
        set { ViewState["LangResDebit"] = value; }
    }

    private string LangResCredit
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResCredit", string.Empty); }
        set { ViewState["LangResCredit"] = value; }
    }

    private string LangResBalance
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResBalance", string.Empty); }
        set { ViewState["LangResBalance"] = value; }
    }

    private void InitializeLangResources()
    {
        List<LanguageResource> resources = new List<LanguageResource>();
        resources.Add(new LanguageResource(11, 335));
        resources.Add(new LanguageResource(11, 337));
        resources.Add(new LanguageResource(11, 342));

        // The returned values are read by position in the order the resources were added, so the
        // list order and the three assignments below must change together.
        string[] values = LanguageContext.GetResources(LogonDetail, resources);
        LangResDebit = values[0];
        LangResCredit = values[1];
        LangResBalance = values[2];
    }

    /// <summary>
    /// Formats with the amount setting from NDS and with NDS.ZeroType for how zero is shown.
    /// </summary>
    private string WriteAmount(double val)
    {
        return PrintHelper.Print(val, NDS[NDSType.Amount], true, NDS.ZeroType);
    }

    /// <summary>
    /// The check is an exact comparison, so only a balance of exactly zero is green; a leftover
    /// such as 0.001 is red. Each style string repeats the designer's width, padding and alignment
    /// so that only the color changes.
    /// </summary>
    private void SetBalanceValueStyle(double balance)
    {
        if (balance == 0d)
            ucBalance.ValueStyle = "width: 100px; padding: 3px; text-align: right; color:Green";
        else
            ucBalance.ValueStyle = "width: 100px; padding: 3px; text-align: right; color:Red";
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        InitializeLangResources();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Captions are applied just before rendering from the values held in ViewState.
        ucDebitTotal.Caption = LangResDebit;
        ucCreditTotal.Caption = LangResCredit;
        ucBalance.Caption = LangResBalance;
    }

    /// <summary>
    /// The balance is shown as given and is not derived from debit and credit; its color depends on
    /// it alone.
    /// </summary>
    public void WriteInfo(double debit, double credit, double balance)
    {
        ucDebitTotal.Value = WriteAmount(debit);
        ucCreditTotal.Value = WriteAmount(credit);
        ucBalance.Value = WriteAmount(balance);
        SetBalanceValueStyle(balance);
    }
}
