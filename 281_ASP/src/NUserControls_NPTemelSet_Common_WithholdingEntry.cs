/*
 * Handles two withholding lines, each with a percentage rate, a computed amount and a code, inside
 * a grid row editor. On activation it reads the stored rates and codes from UIObject.GetDekPrm,
 * keeps them in ViewState as reference values and copies them into the editors. A rate change or
 * the button asks the OnGetAmount subscriber for a base amount and sets each amount to base times
 * rate over 100. When the grid reads the row through GetValuesFromEditor, changed rates or codes
 * are first sent through UIObject.UpdateDekPrm, and both amounts are then returned under the
 * configured data-field names.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Core.Database;
using Dorlevel.Core.Statement;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Statement;
using Dorlevel.Data;
using Dorlevel.POPS.Core;
using Dorlevel.POPS.Core.Statement;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.Statement;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web.UI.WebControls.WebParts;
using Infragistics.WebUI.WebDataInput;

[Dorlevel.WEB.UI.BWFCommonProgram]
[Dorlevel.WEB.UI.BWFCommonModule]
public class NUserControls_NPTemelSet_Common_WithholdingEntry : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.Statement.DekPrmUI, Dorlevel.POPS.Core.Statement.DekPrmPOPS>, Dorlevel.WEB.UI.Grid.INGridSuppressControls, Dorlevel.WEB.UI.Grid.INGridRowValues
{
    /// <summary>
    /// The control-tree builders fill these before load, and the code below dereferences them
    /// without null checks.
    /// </summary>
    protected Dorlevel.WEB.UI.LanguageBagExtender langBagEx;
    protected Dorlevel.WEB.UI.RCLabel rclbStopajRate;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneStopajRate;
    protected Dorlevel.WEB.UI.RCLabel rclbStopajAmount;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneStopajAmount;
    protected Dorlevel.WEB.UI.RCLabel rclbStopajCode;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteStopajCode;
    protected Dorlevel.WEB.UI.RCLabel rclbSSDFRate;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneSSDFRate;
    protected Dorlevel.WEB.UI.RCLabel rclbSSDFAmount;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneSSDFAmount;
    protected Dorlevel.WEB.UI.RCLabel rclbSSDFCode;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteSSDFCode;
    protected System.Web.UI.WebControls.Button btnCalculateStopaj;

    /// <summary>
    /// Supplies the base amount that both percentages apply to. With no subscriber the amounts are
    /// left unchanged; with several subscribers the delegate call yields only the last one's return
    /// value.
    /// </summary>
    public event OnGetAmountHandler OnGetAmount
    {
        add { fOnGetAmount += value; }
        remove { fOnGetAmount -= value; }
    }
    protected OnGetAmountHandler fOnGetAmount = null;

    /// <summary>
    /// Key under which the first amount travels in and out of the grid row. It is kept in ViewState
    /// so it survives postbacks, and it is empty by default.
    /// </summary>
    [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue("")]
    public string StopajAmountDataField
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "StopajAmountDataField", string.Empty); }
        set { ViewState["StopajAmountDataField"] = value; }
    }

    [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue("")]
    public string SSDFAmountDataField
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "SSDFAmountDataField", string.Empty); }
        set { ViewState["SSDFAmountDataField"] = value; }
    }

    /// <summary>
    /// Decimal places for both amount editors, read from NDS for NDSType.CurAmount.
    /// </summary>
    public int NDSDecimal
    {
        get { return NDS[NDSType.CurAmount]; }
    }

    private double StopajRate
    {
        // An unassigned editor value reads as 0, so an empty rate gives a zero amount.
        get { return RCCoreLib.Assigned(rcneStopajRate.Value) ? System.Convert.ToDouble(rcneStopajRate.Value) : 0; }
        set { rcneStopajRate.Value = value; }
    }

    /// <summary>
    /// Rate loaded at activation, held in ViewState as the reference that UpdateDekPrm compares the
    /// editor against.
    /// </summary>
    private double StopajRateParam
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<double>(ViewState, "StopajRateParam", 0); }
        set { ViewState["StopajRateParam"] = value; }
    }

    private string StopajCodeParam
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "StopajCodeParam", string.Empty); }
        set { ViewState["StopajCodeParam"] = value; }
    }

    private double StopajAmount
    {
        get { return RCCoreLib.Assigned(rcneStopajAmount.Value) ? System.Convert.ToDouble(rcneStopajAmount.Value) : 0; }
        set { rcneStopajAmount.Value = value; }
    }
    
    private double SSDFRateParam
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<double>(ViewState, "SSDFRateParam", 0); }
        set { ViewState["SSDFRateParam"] = value; }
    }

    private double SSDFRate
    {
        get { return RCCoreLib.Assigned(rcneSSDFRate.Value) ? System.Convert.ToDouble(rcneSSDFRate.Value) : 0; }
        set { rcneSSDFRate.Value = value; }
    }

    private string SSDFCodeParam
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "SSDFCodeParam", string.Empty); }
        set { ViewState["SSDFCodeParam"] = value; }
    }

    private double SSDFAmount
    {
        get { return RCCoreLib.Assigned(rcneSSDFAmount.Value) ? System.Convert.ToDouble(rcneSSDFAmount.Value) : 0; }
        set { rcneSSDFAmount.Value = value; }
    }

    #region UI Overridables

    private void UpdateDekPrm()
    {
        string stopajCode = rcteStopajCode.Text;
        string ssdfCode = rcteSSDFCode.Text;
        // Saves only when at least one of the four values differs from what was loaded. For
        // example, a loaded rate of 20 with an editor rate of 15 triggers a save, while untouched
        // fields do not. Rates are compared with exact double equality and codes with
        // case-sensitive string equality.
        if (!(StopajRate == StopajRateParam && stopajCode.Equals(StopajCodeParam) && SSDFRate == SSDFRateParam && ssdfCode.Equals(SSDFCodeParam)))
        {
            DekPrmDAL dekPrm = new DekPrmDAL();
            // The record's fields are set between StartNewRecord and CommitNewRecord, with
            // EntityId fixed at 0.
            dekPrm.StartNewRecord();
            dekPrm.EntityId = 0;
            dekPrm.STRate = StopajRate;
            dekPrm.STCode = stopajCode;
            dekPrm.SFRate = SSDFRate;
            dekPrm.SFCode = ssdfCode;
            dekPrm.CommitNewRecord();
            UIObject.UpdateDekPrm(dekPrm);
        }
    }

    private void CalculateStopajAmount()
    {
        if (fOnGetAmount != null)
        {
            // Example: a base of 1000 and a rate of 20 give 1000 * 20 / 100 = 200.
            double amount = fOnGetAmount();
            StopajAmount = (amount * StopajRate) / 100.0;
        }

        // Focus moves to the amount editor even when no subscriber supplied a base.
        rcneStopajAmount.Focus();
    }

    private void CalculateSSDFAmount()
    {
        if (fOnGetAmount != null)
        {
            double amount = fOnGetAmount();
            // A rate of 1.5 on a base of 1000 gives 15. Unlike the first calculation, this method
            // does not move focus.
            SSDFAmount = (amount * SSDFRate) / 100.0;
        }
    }

    #endregion

    #region Event overrides

    protected override bool DoNotApplyPostbackPOPFunction()
    {
        return false;
    }

    protected override bool DoApplyLanguageResource()
    {
         return true;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        rcneStopajAmount.Decimal = NDSDecimal;
        rcneSSDFAmount.Decimal = NDSDecimal;

        // Handlers are attached on each load because delegates are not kept across requests. They
        // must be in place before a postback's change and click events are raised.
        rcneStopajRate.ValueChange += new ValueChangeHandler(rcneStopajRate_ValueChange);
        rcneSSDFRate.ValueChange += new ValueChangeHandler(rcneSSDFRate_ValueChange);

        rcteStopajCode.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(rcteStopajCode_OnLookUpFilter);
        rcteSSDFCode.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(rcteSSDFCode_OnLookUpFilter);


        btnCalculateStopaj.Click += new EventHandler(btnCalculateStopaj_Click);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        //Multi-Language Text Resource
        langBagEx.AddControlPropRes(rclbStopajAmount, new Dorlevel.Core.LanguageResource(11, 266), "Text"); //Stopaj Tutarı
        langBagEx.AddControlPropRes(rcneStopajAmount, new Dorlevel.Core.LanguageResource(11, 266), "ToolTip"); //Stopaj Tutarı
        langBagEx.AddControlPropRes(rclbSSDFAmount, new Dorlevel.Core.LanguageResource(11, 269), "Text"); //SSDF Tutarı
        langBagEx.AddControlPropRes(rcneSSDFAmount, new Dorlevel.Core.LanguageResource(11, 269), "ToolTip"); //SSDF Tutarı
        langBagEx.AddControlPropRes(btnCalculateStopaj, new Dorlevel.Core.LanguageResource(11, 1694), "Text");
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // The loaded values become both the ViewState reference and the editor contents, so right
        // after activation UpdateDekPrm finds nothing changed.
        DekPrmDAL dekPrm = UIObject.GetDekPrm();
        StopajRateParam = dekPrm.STRate;
        SSDFRateParam = dekPrm.SFRate;
        StopajCodeParam = dekPrm.STCode;
        SSDFCodeParam = dekPrm.SFCode;

        StopajRate = StopajRateParam;
        SSDFRate = SSDFRateParam;
        rcteStopajCode.Text = StopajCodeParam;
        rcteSSDFCode.Text = SSDFCodeParam;
    }

    /// <summary>
    /// Both code lookups use the same filter: AGM equal to M.
    /// </summary>
    private void rcteSSDFCode_OnLookUpFilter(Dorlevel.WEB.UI.Common.LookUpFilterEventArgs args)
    {
        args.Filter = new Dorlevel.Database.SQLQuery.SQLCondition("AGM", Dorlevel.Database.SQLQuery.SQLOperator.Equal, "M");
    }

    private void rcteStopajCode_OnLookUpFilter(Dorlevel.WEB.UI.Common.LookUpFilterEventArgs args)
    {
        args.Filter = new Dorlevel.Database.SQLQuery.SQLCondition("AGM", Dorlevel.Database.SQLQuery.SQLOperator.Equal, "M");
    }

    #endregion

    #region events

    private void rcneStopajRate_ValueChange(Object sender, ValueChangeEventArgs e)
    {
        CalculateStopajAmount();
        rcneStopajAmount.Focus();
    }

    private void rcneSSDFRate_ValueChange(Object sender, ValueChangeEventArgs e)
    {
        CalculateSSDFAmount();
        rcneSSDFAmount.Focus();
    }

    private void btnCalculateStopaj_Click(object sender, EventArgs e)
    {
        // Recalculates both amounts. Focus ends on the first amount editor, which
        // CalculateStopajAmount sets.
        CalculateStopajAmount();
        CalculateSSDFAmount();
    }

    #endregion

    #region INGridSuppressControls, INGridRowValues Members

    public bool Suppress
    {
        // Always reports true; assignments are ignored.
        get { return true; }
        set { }
    }

    public void SetValuesToEditor(Hashtable rowValues)
    {
        // A missing key yields null from the Hashtable indexer, and that null is passed to
        // SetValue as is.
        rcneStopajAmount.SetValue(rowValues[StopajAmountDataField]);
        rcneSSDFAmount.SetValue(rowValues[SSDFAmountDataField]);
    }

    public Hashtable GetValuesFromEditor()
    {
        // Pending rate or code changes are saved before the amounts are read, so a row read also
        // writes back any edited defaults.
        UpdateDekPrm();
        Hashtable rowValues = new Hashtable();
        // If both data-field names are equal, for example both left empty, the second assignment
        // overwrites the first and the table holds one entry.
        rowValues[StopajAmountDataField] = StopajAmount;
        rowValues[SSDFAmountDataField] = SSDFAmount;
        return rowValues;
    }

    #endregion
}

/// <summary>
/// Returns the base amount that the withholding percentages are applied to.
/// </summary>
public delegate double OnGetAmountHandler();
