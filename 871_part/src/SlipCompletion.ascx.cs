/*
 * Collects slip-completion options from a form: two report codes, an integration record date, a
 * base date and five print, split and ledger flags, exposed as typed properties over the controls.
 * GetInputDataDAL copies these properties into a new IFDOfSlipCompletion, and DoSetDefaultData
 * writes such an object back, so the two mirror each other field for field. When the form is
 * created, the dates and checkboxes get fixed starting values. The OK and Cancel button clicks are
 * passed to subscribers through two custom events. Before rendering, a client script is attached
 * so that the OK click is cancelled in the browser when validation group 'CompleteSlip' fails.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.Profile;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

/// <summary>
/// Summary description for User control for Slip Completion From (NUserControls_NPTemelSet_CheckPromissoryNotes_Common_SlipCompletion)
/// </summary>
[BWFCommonProgramAttribute]
[BWFCommonModuleAttribute]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_Common_SlipCompletion : RCUIBusinessUserControl<Dorlevel.UIService.Core.CheckPromissoryNotes.SlipCompletionUI, IFDOfSlipCompletionPOPS>
{
    #region Controls

    protected LanguageBagExtender LangBag;
    protected ASP.nusercontrols_npcommon_infodisplay_ascx idTotalAmount;
    protected RCLabel rclbCheckTotal;
    protected RCNumericEdit rcneCheckTotal;
    protected HtmlTableRow trPlace;
    protected RCLabel rclbWTotalBaseDate;
    protected RCDateChooser rcdcWTotalBaseDate;
    protected HtmlTableRow trStatus;
    protected RCLabel rclbIntegRecordDate;
    protected RCDateChooser rcdcIntegRecordDate;
    protected RCHtmlTableRow hr;
    protected RCLabel rclbSlipPrint;
    protected RCCheckBox rcchbSlipPrint;
    protected RCLabel rclbPrivateSlipPrint;
    protected RCCheckBox rccbPrivateSlipPrint;
    protected RCLabel rclbPrintExplanation;
    protected RCCheckBox rcchbPrintExplanation;
    protected RCLabel rclbUpdateCurLedAcc;
    protected RCCheckBox rcchbUpdateCurLedAcc;
    protected RCLabel rclbSplit;
    protected RCCheckBox rcchbSplit;
    protected RCHtmlTableRow rc2;
    protected RCLabel rclbReportCode;
    protected RCTextEdit rctxtReportCode;
    protected RCLabel rclbCuAccRepCode;
    protected RCTextEdit rctxtCuAccRepCode;
    protected HtmlTable tbl;
    protected RCImgButton rcimgOK;
    protected RCImgButton rcimgCancel;
    protected UpdatePanel up;

    #endregion

    /// <summary>
    /// Both dates start at the current server time and only the ledger-update box starts checked; a
    /// later DoSetDefaultData call overwrites all of these values.
    /// </summary>
    private void DoSetDefaultValues()
    {
        //valus which designer doesn't fired
        //this method will call from Form Create method


        #region Set default values

        #region Set default data values

        rcdcWTotalBaseDate.Value = DateTime.Now;
        rcdcIntegRecordDate.Value = DateTime.Now;

        rcchbSlipPrint.Checked = false;
        rcchbSplit.Checked = false;
        rcchbUpdateCurLedAcc.Checked = true;
        rcchbPrintExplanation.Checked = false;
                    
        #endregion

        #endregion

    }

    #region Methods

    public string CuAccReportCode
    {
        get
        {
            return rctxtCuAccRepCode.Text;
        }
        set
        {
            rctxtCuAccRepCode.Text = value;
        }
    }


    public string ReportCode
    {
        get
        {
            return rctxtReportCode.Text;
        }
        set
        {
            rctxtReportCode.Text = value;
        }
    }


    public DateTime IntegRecordDate
    {
        get
        {
            // Converts the chooser's Value object; a null Value gives DateTime.MinValue rather
            // than an exception.
            return Convert.ToDateTime(rcdcIntegRecordDate.Value);
        }
        set
        {
            rcdcIntegRecordDate.Value = value;
        }
    }

    public DateTime WTotalBaseDate
    {
        get
        {
            // Unlike IntegRecordDate, this reads the displayed Text and parses it with the current
            // culture, so text that does not parse throws FormatException here and in
            // GetInputDataDAL.
            return Convert.ToDateTime(rcdcWTotalBaseDate.Text);
        }
        set
        {
            rcdcWTotalBaseDate.Value = value;
        }
    }


    public bool UpdateCurLedAcc
    {
        get
        {
            return rcchbUpdateCurLedAcc.Checked;
        }
        set
        {
            rcchbUpdateCurLedAcc.Checked = value;
        }
    }

    public bool PrintExplanation
    {
        get
        {
            return rcchbPrintExplanation.Checked;
        }
        set
        {
            rcchbPrintExplanation.Checked = value;
        }
    }


    public bool SlipPrint
    {
        get
        {
            return rcchbSlipPrint.Checked;
        }
        set
        {
            rcchbSlipPrint.Checked = value;
        }
    }


    public bool PrivateSlipPrint
    {
        get
        {
            // A hidden checkbox always reads false, whatever its Checked state, while the setter
            // stores the value without changing visibility. So a true written through
            // DoSetDefaultData can read back as false.
            return rccbPrivateSlipPrint.Visible && rccbPrivateSlipPrint.Checked;
        }
        set
        {
            rccbPrivateSlipPrint.Checked = value;
        }
    }

    public bool Split
    {
        get
        {
            // Same visibility rule as PrivateSlipPrint: Split is true only when the box is both
            // shown and checked.
            return rcchbSplit.Visible && rcchbSplit.Checked;
        }
        set
        {
            rcchbSplit.Checked = value;
        }
    }

    /// <summary>
    /// Because there is no getter, the total is display-only and is not part of the data built by
    /// GetInputDataDAL.
    /// </summary>
    public double TotalAmount
    {
        set
        {
            // Write-only; the amount is shown as text, formatted with the precision taken from the
            // NDS Price entry.
            idTotalAmount.Value = Dorlevel.Core.UI.PrintHelper.Print(value, NDS, Dorlevel.Data.NDSType.Price);
        }
    }

    /// <summary>
    /// Builds a new object on every call from the current control state, so it reflects whatever
    /// the user edited after DoSetDefaultData. The PrivateSlipPrint and Split values already take
    /// checkbox visibility into account.
    /// </summary>
    public IFDOfSlipCompletion GetInputDataDAL()
    {
        var ifDOfSlipCompletion = new IFDOfSlipCompletion();

        ifDOfSlipCompletion.CuAccRepCode = CuAccReportCode;
        ifDOfSlipCompletion.ReportCode = ReportCode;
        ifDOfSlipCompletion.IntegRecordDate = IntegRecordDate;
        ifDOfSlipCompletion.WTotalBaseDate = WTotalBaseDate;
        ifDOfSlipCompletion.SlipPrint = SlipPrint;
        ifDOfSlipCompletion.PrivateSlipPrint = PrivateSlipPrint;
        ifDOfSlipCompletion.Split = Split;
        ifDOfSlipCompletion.PrintExplanation = PrintExplanation;
        ifDOfSlipCompletion.UpdateCurLedAcc = UpdateCurLedAcc;


        return ifDOfSlipCompletion;
    }

    /// <summary>
    /// data must not be null, since every field is read from it. Values pass through the property
    /// setters, so the dates go into the choosers' Value and the flags go into Checked.
    /// </summary>
    public void DoSetDefaultData(IFDOfSlipCompletion data)
    {
        CuAccReportCode = data.CuAccRepCode;
        ReportCode = data.ReportCode;
        IntegRecordDate = data.IntegRecordDate;
        WTotalBaseDate = data.WTotalBaseDate;
        SlipPrint = data.SlipPrint;
        PrivateSlipPrint = data.PrivateSlipPrint;
        Split = data.Split;
        PrintExplanation = data.PrintExplanation;
        UpdateCurLedAcc = data.UpdateCurLedAcc;
        
    }

    #endregion

    #region Events


    /// <summary>
    /// Backing delegates for the two custom events below; the add and remove accessors combine into
    /// these private fields, and only the button click handlers invoke them.
    /// </summary>
    private CompleteSlipClickedHandler fCompleteSlipClickedHandler;
    private CancelCompleteClickedHandler fCancelCompleteClickedHandler;

    public event CompleteSlipClickedHandler OnCompleteSlipClickedHandler
    {
        add
        {
            fCompleteSlipClickedHandler += value;
        }

        remove
        {
            fCompleteSlipClickedHandler -= value;
        }

    }

    public event CancelCompleteClickedHandler OnCancelCompleteClickedHandler
    {
        add
        {
            fCancelCompleteClickedHandler += value;
        }

        remove
        {
            fCancelCompleteClickedHandler -= value;
        }

    }

    protected override void DoFormCreate(object sender, System.EventArgs e)
    {
        base.DoFormCreate(sender, e);

        DoSetDefaultValues();
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Registers the Text of both image buttons for localisation, taken from numbered language
        // resources.
        LangBag.AddControlPropRes(rcimgOK, new Dorlevel.Core.LanguageResource(44), "Text");
        LangBag.AddControlPropRes(rcimgCancel, new Dorlevel.Core.LanguageResource(25), "Text");
    }
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The block is registered under a fixed key and type, so repeated registration in the same
        // request emits it once. The function cancels the button's client click when
        // Page_ClientValidate for group 'CompleteSlip' returns false.
        ScriptManager.RegisterClientScriptBlock(this, typeof(Page), "jsValidateSlipComplition", "function ValidateSlipComplition(sender, e){if(!Page_ClientValidate('CompleteSlip')) e.Cancel=true;}", true);

        // Only attaches the validator when no client click handler is already set, so a handler
        // assigned elsewhere is kept.
        if (this.rcimgOK.ClientSideEvents.Click == string.Empty)
            this.rcimgOK.ClientSideEvents.Click = "ValidateSlipComplition";

    }

    protected void CompleteSlip_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        // Passes the OK button's server click to the subscribers as a call with no arguments, only
        // after the RCCoreLib.Assigned check on the delegate passes.
        if (RCCoreLib.Assigned(fCompleteSlipClickedHandler)) fCompleteSlipClickedHandler();
    }

    protected void CancelComplete_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        // Same pattern for the Cancel button, using the separate cancel delegate.
        if (RCCoreLib.Assigned(fCancelCompleteClickedHandler)) fCancelCompleteClickedHandler();
    }


    #endregion

}
