using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebSchedule;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.UIService.Core.Cash;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.WebForms.Core.Cash;

/// <summary>
/// The cash list part of the cash final state page (CashFinalState.aspx): the registers with their balances on the
/// chosen date (CashCytaraList), each offering to show its final state. Laid out as its sibling CashListForDefinition,
/// without the definition's actions.
/// </summary>
[BWFProgram(3)]
[BWFModule(6)]
public class NUserControls_NPTemelSet_Cash_CashListForFinalState : RCDataSourceUserControl<KasaMasGridUI, KasaMasGridPOPS>, IDataProcess, IDualDataProcess
{
    protected LanguageBagExtender lgbagext;
    protected RCLabel rclbCashDate;
    protected RCDateChooser rcdcCashDate;
    protected ImageButton ibRefresh;
    protected NUserControls_NPTemelSet_Cash_CashCytaraList ucCashCytaraList;
    protected UpdatePanel upCashList;

    private OnShowCashFinalStateHandler fOnShowCashFinalState = null;

    /// <summary>
    /// Raised with the register's code when the user asks for a register's final state.
    /// </summary>
    public event OnShowCashFinalStateHandler OnShowCashFinalState
    {
        add { fOnShowCashFinalState += value; }
        remove { fOnShowCashFinalState -= value; }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        LanguageBag.AddControlPropRes(rclbCashDate, new LanguageResource(6, 328), "Text");
        LanguageBag.AddControlPropRes(ibRefresh, new LanguageResource(2384), "ToolTip");
    }

    public string CashCode
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "CashCode", string.Empty); }
        set { ViewState["CashCode"] = value; }
    }

    public DateTime CashDate
    {
        // An empty chooser reads as today; the time of day is dropped.
        get { return RCCoreLib.Assigned(rcdcCashDate.Value) ? Convert.ToDateTime(rcdcCashDate.Value).Date : DateTime.Now.Date; }
        set { rcdcCashDate.SetValue(value.Date); }
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        CashDate = CashHelper.GetCashDate();
    }

    /// <summary>
    /// The register code first, then its date (a DateTime).
    /// </summary>
    void IDataProcess.SetData(params object[] partData)
    {
        if (RCCoreLib.ValidArray(partData))
        {
            CashCode = partData[0] as string;
            CashDate = (DateTime)partData[1];
        }
    }

    object IDualDataProcess.GetData(string dataKey)
    {
        if (dataKey.Equals(DualDataKeys.Core.Cash.CashCode, StringComparison.InvariantCultureIgnoreCase))
            return CashCode;
        if (dataKey.Equals(DualDataKeys.Core.Cash.CashDate, StringComparison.InvariantCultureIgnoreCase))
            return CashDate;
        return string.Empty;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Handlers attached in code do not survive postbacks, so they are attached on every load.
        ucCashCytaraList.OnShowCashFinalState += fOnShowCashFinalState;
        ibRefresh.Click += ibRefresh_Click;
        rcdcCashDate.ValueChanged += rcdcCashDate_ValueChanged;
    }

    private void rcdcCashDate_ValueChanged(object sender, WebDateChooser.WebDateChooserEventArgs e)
    {
        ucCashCytaraList.LoadData(CashDate);
    }

    private void ibRefresh_Click(object sender, ImageClickEventArgs e)
    {
        ucCashCytaraList.LoadData(CashDate);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // The list is reloaded for the chosen date each time the part is shown.
        ucCashCytaraList.LoadData(CashDate);
    }
}
