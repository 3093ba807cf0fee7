/*
 * A currency-rate input panel: the user enters a rate type, the current rate for that type comes
 * from the business layer, and a total is worked out from a rate and an amount. OnPreRender
 * registers client script that adds blur handlers. These call the two callback helpers with a
 * "type;arguments" string, and both helpers go to one server handler. That handler computes the
 * value and returns script that writes it into the page editors. Two rate editors exist, and
 * whether OnFXRateValueChanged has subscribers decides which one FXRate reads and writes and which
 * row is shown.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.POPS.Core;
using Dorlevel.POPS.Common;
using Dorlevel.UIService.Common;
using Dorlevel.UIService.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.Cash;

/// <summary>
/// Receives the rate read from the auto-postback rate editor each time its value changes.
/// </summary>
public delegate void OnFXRateValueChangedHandler(double Value);

[BWFCommonProgram]
[BWFCommonModule]
public partial class CashFXInputPanel : RCUIBusinessUserControl<KurUI, KurPOPS>, INGridSuppressControls, ICashFXInputPanel
{
    /// <summary>
    /// The integer value of each member is the first field of the client callback argument: None is
    /// 0, GetFXRate is 1 and GetFXTotal is 2.
    /// </summary>
    public enum CallbackType
    {
        None,
        GetFXRate,
        GetFXTotal
    }

    /// <summary>
    /// Whether this is null picks the active rate editor in FXRate, in the value-change handler and
    /// in OnPreRender.
    /// </summary>
    private OnFXRateValueChangedHandler fOnFXRateValueChanged = null;

    public event OnFXRateValueChangedHandler OnFXRateValueChanged
    {
        add { fOnFXRateValueChanged += value; }
        remove { fOnFXRateValueChanged -= value; }
    }
    public string ResultComponentClientID
    {
        get
        {
            return _ResultComponentClientID;
        }
        set
        {
            _ResultComponentClientID = value;
        }
    }
    public string FXTotalComponentClientID
    {
        get
        {
            return _FXTotalComponentClientID;
        }
        set
        {
            _FXTotalComponentClientID = value;
        }
    }
    public bool IsReadOnly
    {
        get
        {
            return _IsReadOnly;
        }
        set
        {
            _IsReadOnly = value;
        }
    }
    /// <summary>
    /// Text that is not a number, or is outside 0 to 255, reads as 0; for example, "300" gives 0.
    /// </summary>
    public byte FXType
    {
        get
        {
            byte b = 0;
            byte.TryParse(rcteFXType.Text, out b);
            return b;
        }
        set
        {
            rcteFXType.Text = value.ToString();
        }
    }
    /// <summary>
    /// The setter acts on the whole table row through EditorFiller, while the getter reads the text
    /// editor's own Enabled flag.
    /// </summary>
    public bool FXTypeEnabled
    {
        set
        {
            EditorFiller.EnableItem(trFXType, value);
        }
        get
        {
            return rcteFXType.Enabled;
        }
    }
    /// <summary>
    /// With subscribers, the auto-postback editor is used, so its changes post back and raise the
    /// event; otherwise the plain editor is used.
    /// </summary>
    public double FXRate
    {
        get
        {
            if (RCCoreLib.Assigned(fOnFXRateValueChanged))
                return RCControlHelper.GetRCNEDoubleValue(rcneFXRatePB);

            return RCControlHelper.GetRCNEDoubleValue(rcneFXRate);
        }
        set
        {
            if (RCCoreLib.Assigned(fOnFXRateValueChanged))
                rcneFXRatePB.Value = value;
            else
                rcneFXRate.Value = value;
        }
    }
    private CallbackType CurrentCallbackType
    {
        get
        {
            return _CurrentCallbackType;
        }
        set
        {
            _CurrentCallbackType = value;
        }
    }
    private double CurrentFXRate
    {
        get
        {
            return _CurrentFXRate;
        }
        set
        {
            _CurrentFXRate = value;
        }
    }
    private double CurrentFXTotal
    {
        get
        {
            return _CurrentFXTotal;
        }
        set
        {
            _CurrentFXTotal = value;
        }
    }
    private bool ApplyResult
    {
        get
        {
            return _ApplyResult;
        }
        set
        {
            _ApplyResult = value;
        }
    }
    #region Form base olayları
    /// <summary>
    /// Values are cleared both here and in DoFormCreate, so the panel starts at type 0 and rate 0.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        DoClearValues();
    }
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        DoClearValues();
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Both helpers share this handler; the first field of the callback argument, not the
        // sender, tells the two requests apart.
        RCCallBackHelperFXType.OnServerCallBack += new EventHandler(RCCallBackHelperFXType_OnServerCallBack);
        RCCallBackHelperFXType.ClientFunction = "DoGetFXRate";

        RCCallBackHelperFXAmount.OnServerCallBack += new EventHandler(RCCallBackHelperFXType_OnServerCallBack);
        RCCallBackHelperFXAmount.ClientFunction = "DoGetFXTotal";

        rcneFXRatePB.ValueChange += new ValueChangeHandler(rcneFXRatePB_ValueChange);
    }
    private void rcneFXRatePB_ValueChange(object sender, ValueChangeEventArgs e)
    {
        if (RCCoreLib.Assigned(fOnFXRateValueChanged))
            fOnFXRateValueChanged(RCControlHelper.GetRCNEDoubleValue(rcneFXRatePB));
    }
    /// <summary>
    /// Parses the client string and replies with script. For example, "2;1.5;100" gives a total of
    /// 1.5 × 100 = 150, sent back as "150.00" in the server culture. A None or unknown type leaves
    /// ReturnArgs unset.
    /// </summary>
    void RCCallBackHelperFXType_OnServerCallBack(object sender, EventArgs e)
    {
        CallBackEventArgs ServerCallBack = e as CallBackEventArgs;
        ApplyResult = false;

        string[] Params = ServerCallBack.ClientArgs.Split(';');
        CurrentCallbackType = (CallbackType)Convert.ToInt32(Params[0]);

        switch (CurrentCallbackType)
        {
            case CallbackType.GetFXRate:
                byte FXType;
                // If the type text does not parse as a byte, the rate sent back is 0.
                if (byte.TryParse(Params[1], out FXType))
                {
                    CurrentFXRate = GetFXRate(FXType);
                    ApplyResult = true;
                }
                else
                {
                    CurrentFXRate = 0;
                }
                break;
            case CallbackType.GetFXTotal:
                double FXRate = 0;
                double FXTotal = 0;
                // If either number fails to parse, the total sent back is 0.
                if (double.TryParse(Params[1], out FXRate) && double.TryParse(Params[2], out FXTotal))
                {
                    CurrentFXTotal = FXTotal * FXRate;
                    ApplyResult = true;
                }
                else
                {
                    CurrentFXTotal = 0;
                }
                break;
        }
        switch (CurrentCallbackType)
        {
            case CallbackType.GetFXRate:
                // The rate goes to both editors because only one of the two rows is visible. The
                // "R" format keeps the rate's full precision, in the server culture.
                ServerCallBack.ReturnArgs = string.Format("SetEditorValue(fxconstants.rateid, '{0}');", CurrentFXRate.ToString("R"));
                ServerCallBack.ReturnArgs += string.Format("SetEditorValue(fxconstants.rateidpb, '{0}');", CurrentFXRate.ToString("R"));
                break;
            case CallbackType.GetFXTotal:
                // "N" formats with group separators and two decimals in the server culture, so the
                // result loses any further precision.
                ServerCallBack.ReturnArgs = string.Format("SetEditorValue(fxconstants.resultid, '{0}');", CurrentFXTotal.ToString("N"));
                break;
        }
    }
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        string ResultComponentClientID = this.ResultComponentClientID;
        // Gives the client script the element ids it needs: the numeric editors are addressed as
        // 'igtxt' plus their ClientID.
        string DoFXScript =
            "var fxconstants = {rateidpb:'igtxt" + rcneFXRatePB.ClientID + "'," +
            "rateid:'igtxt" + rcneFXRate.ClientID + "', " +
            "resultid:'" + ResultComponentClientID + "'};";
        // Builds a call such as DoGetFXRate('1;' + typed value, ''), so the server receives
        // "1;<type>".
        string DoGetFXCode = string.Format("DoGetFXRate('{0};'+this.value, '');", ((int)CallbackType.GetFXRate).ToString());

        // The blur handler is attached to the element with the "_t" suffix of the type editor's
        // ClientID.
        DoFXScript += "$addHandler($get('" + rcteFXType.ClientID + "_t'), 'blur', function(){ " + DoGetFXCode + " });";
        // The check is on ResultComponentClientID, but the script reads and hooks
        // FXTotalComponentClientID, so both must be set for totals to work. The rate it sends
        // always comes from the plain rate editor.
        if (RCCoreLib.Assigned(ResultComponentClientID))
        {
            DoGetFXCode = string.Format("DoGetFXTotal('{0};'+{1}+';'+{2}, '');",
                ((int)CallbackType.GetFXTotal).ToString(), string.Format("$get('igtxt{0}').value", rcneFXRate.ClientID),
                string.Format("$get('{0}').value", FXTotalComponentClientID));
            DoFXScript += "$addHandler($get('" + FXTotalComponentClientID + "'), 'blur', function(){ " + DoGetFXCode + " });";
        }

        // In read-only mode no script is registered, so no blur handler starts a callback.
        if (!IsReadOnly)
            ScriptManager.RegisterStartupScript(this, GetType(), "fxscripts", DoFXScript, true);
        // Exactly one rate row is shown, matching the editor that FXRate uses.
        bool hasValueChange = RCCoreLib.Assigned(fOnFXRateValueChanged);
        trFXRate.Visible = !hasValueChange;
        trFXRatePB.Visible = hasValueChange;
    }
    #endregion

    public override bool GetIsReadOnly()
    {
        return IsReadOnly;
    }
    /// <summary>
    /// Calls "GetCurrentFX" on the rate data module with the type and casts the returned object to
    /// double.
    /// </summary>
    private double GetFXRate(byte FXType)
    {
        return (double)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM, "GetCurrentFX", new object[] { FXType });
    }
    /// <summary>
    /// Writes the looked-up rate into whichever editor is active, and only when RCCoreLib.Assigned
    /// accepts the current type.
    /// </summary>
    public void DoLoadFXRate()
    {
        if (RCCoreLib.Assigned(FXType))
            FXRate = GetFXRate(FXType);
    }
    public void DoClearValues()
    {
        FXType = 0;
        FXRate = 0;
    }
    #region Overrides
    protected override bool DoApplyLanguageResource()
    {
        return true;
    }
    protected override bool DoNotApplyPostbackPOPFunction()
    {
        return false;
    }
    #endregion
    #region Properties
    private string _ResultComponentClientID;
    private string _FXTotalComponentClientID;
    private bool _IsReadOnly;
    private CallbackType _CurrentCallbackType;
    private double _CurrentFXRate;
    private double _CurrentFXTotal;
    private bool _ApplyResult;

    /// <summary>
    /// Always reports true; any assigned value is ignored.
    /// </summary>
    public bool Suppress
    {
        get
        {
            return true;
        }
        set {; }
    }
    #endregion
}
