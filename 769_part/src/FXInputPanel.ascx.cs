/*
 * A currency panel with three fields: an FX type, its rate and a total. The ASP.NET client
 * callbacks fill in the rate and compute a result without a full postback. On load the control
 * registers the client functions DoGetFXRate and DoGetFXTotal. At prerender it adds the blur
 * handlers and the DoSetFXRate/DoSetFXTotal receivers. On each callback, ASP.NET calls
 * RaiseCallbackEvent first, which parses the argument and stores the outcome in the private
 * Current* and ApplyResult properties. It then calls GetCallbackResult, which turns that state
 * into an object literal that the client evaluates. A read-only panel registers none of these
 * scripts.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core;
using Dorlevel.UIService;
using Dorlevel.POPS;
using Infragistics.WebUI.WebDataInput;

[BWFCommonModule]
[BWFCommonProgram]
public partial class NUserControls_Common_FXInputPanel : RCUIBusinessUserControl<Dorlevel.UIService.Common.KurUI, Dorlevel.POPS.Common.KurPOPS>, ICallbackEventHandler
{
    /// <summary>
    /// The numeric value is the first ';'-separated field of every callback argument; None matches
    /// no case, so GetCallbackResult returns an empty string.
    /// </summary>
    public enum CallbackType { 
        None = 0, 
        GetFXRate = 1, 
        GetFXTotal = 2
    }

    /// <summary>
    /// Resolved at prerender to the client element that DoSetFXTotal writes into; if it is unset,
    /// not found or of another control type, resultid stays empty and the total is not written
    /// anywhere.
    /// </summary>
    public string ResultComponentID { get; set; }

    /// <summary>
    /// Applied to the label cell only when greater than zero.
    /// </summary>
    public int LabelColumnWidth { get; set; }

    /// <summary>
    /// When true, no callback scripts or blur handlers are emitted, and GetIsReadOnly reports it.
    /// </summary>
    public bool IsReadOnly { get; set; }

    /// <summary>
    /// WebText kullanarak fx tipi setter, getter görevi görür. Setter new fxtype
    /// getter FXTypeText.
    /// </summary>
    public byte FXType
    {
        get
        {
            // Text that is not a number in the byte range, e.g. "300" or "", leaves result at 0.
            byte result = 0;
            byte.TryParse(rcteFXType.Text, out result);
            return result;
        }
        set
        {
            rcteFXType.Text = value.ToString();
        }
    }

    /// <summary>
    /// WebNumericEdit için Value setter, getter görevi görür. Setter new FXRate
    /// getter FXRate.
    /// </summary>
    public double FXRate
    {
        get { return rcneFXRate.ValueDouble; }
        set { rcneFXRate.Value = value; }
    }

    /// <summary>
    /// WebNUmericEdit için Value setter, getter görevi görür. Setter new FXTotal
    /// getter FXTotal.
    /// </summary>
    public double FXTotal
    {
        get { return rcneFXTotal.ValueDouble; }
        set { rcneFXTotal.Value = value; }
    }

    /// <summary>
    /// This and the next three properties carry one callback's state from RaiseCallbackEvent to
    /// GetCallbackResult in the same request.
    /// </summary>
    private CallbackType CurrentCallbackType { get; set; }

    private double CurrentFXRate { get; set; }

    private double CurrentFXTotal { get; set; }

    /// <summary>
    /// True only when the callback arguments parsed; it is sent to the client as the success flag.
    /// </summary>
    private bool ApplyResult { get; set; }

    /// <summary>
    /// Invoke ile iç networkte çağırılan metodu çağırıp fxRate değerini geri verir. 
    /// </summary>
    /// <param name="FXType">FXtype tablosundaki FXTYPE olmalı(1 TL gibi)</param>
    /// <returns>FXRate bulunan FX'in karşılıldığı double değer(FXTYPE).</returns>
    private double GetFXRate(byte FXType)
    {
        // The cast unboxes, so the business call must return a boxed double or the cast throws.
        return (double)base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM, "GetCurrentFX", FXType);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // Every new form starts with type, rate and total at zero.
        DoClearValues();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        ClientScriptManager cs = this.Page.ClientScript;

        // The generated call sends arg to this control's RaiseCallbackEvent and hands the response
        // to the client function DoSetFXRate, defined at prerender.
        string callback = cs.GetCallbackEventReference(this, "arg", "DoSetFXRate", "");
        
        string callback_script = "function DoGetFXRate(arg, context) {" + callback + "}";
        cs.RegisterClientScriptBlock(GetType(), "doGetFXRateKey", callback_script, true);

        callback = cs.GetCallbackEventReference(this, "arg", "DoSetFXTotal", "");

        callback_script = "function DoGetFXTotal(arg, context) {" + callback + "}";
        cs.RegisterClientScriptBlock(GetType(), "doGetFXTotalKey", callback_script, true);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LangBag.AddControlPropRes(rclbFXTotal, new LanguageResource(208), "Text");
        LangBag.AddControlPropRes(rcneFXTotal, new LanguageResource(208), "Text");
        LangBag.AddControlPropRes(rcneFXTotal, new LanguageResource(208), "ToolTip");
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        string resultClientID = string.Empty;

        if (RCCoreLib.Assigned(ResultComponentID))
        {
            Control temp = (this.Page as RCPage).FastFindControl(ResultComponentID);

            if (RCCoreLib.Assigned(temp))
            {
                // A plain TextBox renders under its ClientID, while the RC editors' input element
                // carries the "igtxt" prefix.
                if (temp is TextBox)
                    resultClientID = temp.ClientID;
                else if (temp is RCTextEdit || temp is RCNumericEdit)
                    resultClientID = "igtxt" + temp.ClientID;
            }
        }

        string script = "var fxconstants = {rateid:'igtxt" + this.rcneFXRate.ClientID + "', resultid:'" + resultClientID + "'};";

        // Builds the argument "1;" plus the typed value, so type 5 is sent as "1;5".
        string funcCall = string.Format("DoGetFXRate('{0};'+this.value, '');", ((int)CallbackType.GetFXRate).ToString());

        // The blur handler goes on the text edit's "_t" element, so leaving the type field
        // requests its rate.
        script += "$addHandler($get('" + this.rcteFXType.ClientID + "_t'), 'blur', function(){ " + funcCall + " });";

        if (!IsReadOnly) ScriptManager.RegisterStartupScript(this, GetType(), "fxscripts", script, true);

        // DoSetFXRate writes only on success, so a bad type keeps the shown rate; DoSetFXTotal
        // writes whenever a result element exists, so a failed parse shows 0.00.
        script = @"function DoSetFXRate(arg, context) {
                var o = eval('(' + arg + ')');
                if (o.success)
                    $get(fxconstants.rateid).value = o.rate;
            }
            function DoSetFXTotal(arg, context) {
                var o = eval('(' + arg + ')');
                if (fxconstants.resultid)
                    $get(fxconstants.resultid).value = o.total;
            }";
        if (!IsReadOnly) ScriptManager.RegisterStartupScript(this, GetType(), "fxscripts2", script, true);

        // Sends "2;rate;total" from both editors, e.g. rate 1.5 and total 100 give "2;1.5;100",
        // which returns 150.00 to the result element.
        if (!IsReadOnly) rcneFXTotal.Attributes.Add("onblur", string.Format("DoGetFXTotal('{0};'+{1}+';'+{2}, '')", ((int)CallbackType.GetFXTotal).ToString(), string.Format("$get('igtxt{0}').value", this.rcneFXRate.ClientID), string.Format("$get('igtxt{0}').value", this.rcneFXTotal.ClientID)));

        if (LabelColumnWidth > 0) tdLabelColumn.Width = LabelColumnWidth.ToString();
    }

    public override bool GetIsReadOnly()
    {
        return IsReadOnly;
    }

    /// <summary>
    /// FXType Değerine göre FXRate sonucu elde eder. 
    /// </summary>
    public void DoLoadFXRate()
    {
        // Fetches the rate for the current type through GetFXRate and writes it into the rate
        // editor.
        if(RCCoreLib.Assigned(FXType)) FXRate = this.GetFXRate(FXType);
    }

    public void DoClearValues()
    {
        FXType = 0;
        FXRate = 0;
        FXTotal = 0;
    }

    public string GetCallbackResult()
    {
        switch (CurrentCallbackType)
        {
            case CallbackType.GetFXRate:
                // The rate keeps full precision; "N" on the total formats with group separators and
                // two decimals in the server's current culture, e.g. 1234.5 becomes "1,234.50".
                return "{ success:" + (ApplyResult ? "true" : "false") + ",rate: '" + CurrentFXRate.ToString("R") + "' }";
            case CallbackType.GetFXTotal:
                return "{ success:" + (ApplyResult ? "true" : "false") + ",total: '" + CurrentFXTotal.ToString("N") + "' }";
        }

        // Reached for None or any unlisted type value.
        return "";
    }

    public void RaiseCallbackEvent(string eventArgument) 
    {
        ApplyResult = false;

        // The rate request reads args[1] and the total request also reads args[2], so an argument
        // with fewer fields throws.
        string[] args = eventArgument.Split(new char[] { ';' });

        // A non-numeric first field throws; a number outside the enum still casts and falls
        // through the switch with ApplyResult false.
        CurrentCallbackType = (CallbackType)Convert.ToInt32(args[0]);

        switch (CurrentCallbackType)
        {
            case CallbackType.GetFXRate:
                byte fxtype = 0;
                if (byte.TryParse(args[1], out fxtype))
                {
                    CurrentFXRate = GetFXRate(fxtype);
                    ApplyResult = true;
                }
                else
                    CurrentFXRate = 0;
                break;
            case CallbackType.GetFXTotal:
                double rate = 0, total = 0;
                if (double.TryParse(args[1], out rate) 
                    && double.TryParse(args[2], out total))
                {
                    // E.g. rate 2.5 and total 40 give 100, sent as "100.00".
                    CurrentFXTotal = rate * total;
                    ApplyResult = true;
                }
                else
                    CurrentFXTotal = 0;
                break;
        }
    }

    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;

    protected RCLabel RCLabel1;

    protected System.Web.UI.HtmlControls.HtmlTableCell tdLabelColumn;

    /// <summary>
    /// The FX type input whose "_t" element receives the rate-request blur handler.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteFXType;

    protected System.Web.UI.HtmlControls.HtmlTableCell tdInputColumn;

    protected RCLabel RCLabel2;

    protected RCNumericEdit rcneFXRate;

    protected RCLabel rclbFXTotal;

    /// <summary>
    /// Its blur sends the total callback unless the panel is read-only.
    /// </summary>
    protected RCNumericEdit rcneFXTotal;
}
