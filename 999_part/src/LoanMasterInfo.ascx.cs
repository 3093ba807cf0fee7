/*
 * A web user control that collects the fields of a loan entry: customer code, card number,
 * salesman, project, amount, start date, description and number of dues. GetLoanMasterInfo packs
 * these fields into an IDOfLoanMasterInfo. When the card number field loses focus, the client
 * doValidate sends the typed value to rccbh_OnServerCallBack. The script sent back shows or hides
 * the error icon and records the result in hdnVal, and OnPreRender reads hdnVal to restore the
 * icon after a postback. A change to the number of dues raises OnoLoanMasterInfoEntryCompleted.
 * The host must subscribe to OnGetCashDate, because that handler is called without a check
 * whenever the start date is empty.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.WEB.WebForms.Core.Cash;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.Cash;
using Dorlevel.WEB.UI.Grid;
using Infragistics.WebUI.WebDateChooser;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.POPS.Core.Cash;
using Infragistics.WebUI.WebSchedule;

[BWFProgram(2)]
[BWFModule(6)]
public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_LoanMasterInfo : RCUIBusinessUserControl<LoanMasterInfoUI, LoanMasterInfoPOPS>, INGridSuppressControls
{
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        LangBag.AddControlPropRes(imgErrLoanCode, new LanguageResource(6, 1041), "ToolTip");
        LangBag.AddControlPropRes(pnlCariInfo, new LanguageResource(6, 1174), "GroupingText");
        LangBag.AddControlPropRes(pnlTanzim, new LanguageResource(6, 1148), "GroupingText");
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        // The amount starts at zero, so the client DoValidateAmount check fails until a non-zero
        // amount is entered.
        rcneTutar.Value = 0;

        // The customer lookup control reports whether it found a record, and the handler below
        // shows or hides the cell that holds it.
        ucCurAccInfo.OnCashInfoDataChanged += new OnCashInfoDataChangedHandler(ucCurAccInfo_OnCashInfoDataChanged);
    }

    protected override bool DoApplyLanguageResource()
    {
        return true;
    }

    protected override bool DoNotApplyPostbackPOPFunction()
    {
        return false;
    }

    private void ucCurAccInfo_OnCashInfoDataChanged(bool RecFound)
    {
        if (RecFound)
            tdCurAccInfo.Attributes["style"] = "display:block";
        else
            tdCurAccInfo.Attributes["style"] = "display:none";
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        rcteCode.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rcteCode_ValueChange);
        rcneVadeSayisi.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(rcneVadeSayisi_ValueChange);

        rccbh.OnServerCallBack += new EventHandler(rccbh_OnServerCallBack);
        // The callback helper exposes a client function named doValidate. The onblur script below
        // passes it the typed card number, with the error image as the context that the returned
        // script works on.
        rccbh.ClientFunction = "doValidate";

        rcteLoanCode.Attributes.Add("onblur",
            String.Format("doValidate(this.value, $get('{0}'));", imgErrLoanCode.ClientID));
    }

    private void rccbh_OnServerCallBack(object sender, EventArgs e)
    {
        CallBackEventArgs args = e as CallBackEventArgs;
        string clientArgs = args.ClientArgs;

        // If the number passes, the returned script hides the error image, sets hdnVal to '1' and,
        // when the description is blank, copies the card number into it. The braces are passed as
        // format arguments because literal braces would clash with String.Format placeholders.
        if (UIObject.ControlCreditCardNo(clientArgs))
            args.ReturnArgs = String.Format
                (
                    "context.style.display='none'; {0}.value = '1'; if ({1}.value == ''){2}{1}.value = {4}.value;{3} ",
                    JavaScriptHelper.JsToGetDOMObject(hdnVal),
                    JavaScriptHelper.JsToGetDOMObject(rcteAcik),
                    "{", "}",
                    JavaScriptHelper.JsToGetDOMObject(rcteLoanCode)
                );
        else
            args.ReturnArgs = String.Format
                (
                    "context.style.display='block'; {0}.value = '0';",
                    JavaScriptHelper.JsToGetDOMObject(hdnVal)
                );
    }

    private void rcneVadeSayisi_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        // Takes a fresh snapshot of every field and raises the completion event, but only when a
        // subscriber is attached.
        IDOfLoanMasterInfo loanDataInfo = this.GetLoanMasterInfo();

        LoanMasterInfoEntryResultEventArgs res = new LoanMasterInfoEntryResultEventArgs(loanDataInfo);
        if (RCCoreLib.Assigned(fOnoLoanMasterInfoEntryCompleted))
            fOnoLoanMasterInfoEntryCompleted(res);


    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // An empty start date is filled with the host's cash date before rendering.
        if (RCCoreLib.NotAssigned(rcdcBasTar.Value))
            rcdcBasTar.Value = fOnGetCashDate().Date;

        // Placeholders {2} and {3} become the function's braces, and {0} and {1} become the amount
        // and dues inputs. Each validator fails when its value parses to zero.
        string js = @"function DoValidateAmount(objsource, objArgs) {2} objArgs.IsValid = (parseFloat({0}.value) != 0); {3}";
        js += @"function DoValidateNumOfDues(objsource, objArgs) {2} objArgs.IsValid = (parseFloat({1}.value) != 0); {3}";

        // The card validator passes only while the error image is hidden, which means after a
        // successful callback.
        js += @"function DoValidateCardNo(objsource, objArgs) {2} objArgs.IsValid = {4}.style.display == 'none'; {3}";

        js = String.Format(js
            , JavaScriptHelper.JsToGetDOMObject(rcneTutar),
              JavaScriptHelper.JsToGetDOMObject(rcneVadeSayisi),
              "{", "}",
              JavaScriptHelper.JsToGetDOMObject(imgErrLoanCode));

        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "js", js, true);

        // hdnVal carries the callback result across postbacks. Any value other than "1", including
        // the initial empty value, shows the error icon.
        if (hdnVal.Value == "1")
            imgErrLoanCode.Attributes["style"] = "display:none";
        else
            imgErrLoanCode.Attributes["style"] = "display:block";
    }

    private IDOfLoanMasterInfo GetLoanMasterInfo()
    {
        IDOfLoanMasterInfo loanDataInfo = new IDOfLoanMasterInfo();
        loanDataInfo.CustomerCode = rcteCode.Text;
        loanDataInfo.CreditCardNo = rcteLoanCode.Text;
        loanDataInfo.SalesmanCode = rctePlasiyer.Text;
        loanDataInfo.ProjectCode = rcteProje.Text;
        loanDataInfo.Amount = rcneTutar.ValueDouble;
        // The same cash-date fallback as in OnPreRender, so the snapshot always has a date even
        // before the first render.
        loanDataInfo.Date = RCCoreLib.Assigned(rcdcBasTar.Value) ? ((DateTime)rcdcBasTar.Value).Date : fOnGetCashDate().Date;
        loanDataInfo.Description = rcteAcik.Text;
        // The number of dues is clamped to at least 1. For example, 0 or -3 becomes 1, while 6
        // stays 6.
        loanDataInfo.NumOfDues = Math.Max(rcneVadeSayisi.ValueInt, 1);
        return loanDataInfo;
    }

    private void LoadCustomerInfo(string CustomerCode)
    {
        ucCurAccInfo.CustomerCode = CustomerCode;
        ucCurAccInfo.BindData();
    }

    private void rcteCode_ValueChange(object sender, ValueChangeEventArgs e)
    {
        LoadCustomerInfo(rcteCode.Text);
    }

    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);

        // This can only hide controls the base left visible. The parameter values are cast
        // straight to Boolean, so they must be present and boolean.
        if (args.Visible)
            switch (args.POPObject.POPKey)
            {
                case "SalesmanCode":
                    args.Visible = (Boolean)Parameters["Core.SalesmanSystem"];
                    break;
                case "ProjectCode":
                    args.Visible = (Boolean)Parameters["Core.Project"];
                    break;
            }
    }

    /// <summary>
    /// Always reports true, and assigning to it has no effect.
    /// </summary>
    public bool Suppress
    {
        get { return true; }
        set { return; }
    }

    /// <summary>
    /// The backing delegate is invoked directly by rcneVadeSayisi_ValueChange through the explicit
    /// event accessors.
    /// </summary>
    private OnLoanMasterInfoEntryCompletedHandler fOnoLoanMasterInfoEntryCompleted;
    public event OnLoanMasterInfoEntryCompletedHandler OnoLoanMasterInfoEntryCompleted
    {
        add { fOnoLoanMasterInfoEntryCompleted += value; }
        remove { fOnoLoanMasterInfoEntryCompleted -= value; }
    }

    private OnGetCashDateHandler fOnGetCashDate;
    public event OnGetCashDateHandler OnGetCashDate
    {
        add { fOnGetCashDate += value; }
        remove { fOnGetCashDate -= value; }
    }

    public IDOfLoanMasterInfo LoanMasterInfo
    {
        // Each read builds a new object from the controls' current values, so callers get a
        // snapshot rather than live state.
        get { return this.GetLoanMasterInfo(); }
    }

    public void NewRecordMode()
    {
        ucCurAccInfo.NewRecordMode();
    }
}

/// <summary>
/// Carries the loan snapshot to OnoLoanMasterInfoEntryCompleted subscribers.
/// </summary>
public class LoanMasterInfoEntryResultEventArgs : EventArgs
{
    private Dorlevel.DAL.Core.Cash.IDOfLoanMasterInfo dalObject;

    public LoanMasterInfoEntryResultEventArgs(Dorlevel.DAL.Core.Cash.IDOfLoanMasterInfo DalObject)
    {
        dalObject = DalObject;
    }

    public Dorlevel.DAL.Core.Cash.IDOfLoanMasterInfo LoanMasterInfo
    {
        get
        {
            return dalObject;
        }
    }
}

/// <summary>
/// The host returns the cash date here. The control uses only its Date part.
/// </summary>
public delegate DateTime OnGetCashDateHandler();
public delegate void OnLoanMasterInfoEntryCompletedHandler(LoanMasterInfoEntryResultEventArgs args);
