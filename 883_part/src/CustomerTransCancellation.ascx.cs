/*
 * A web user control that cancels customer transactions through a two-step confirmation driven by
 * postbacks. A button click checks the user's delete right and opens a question modal whose OK and
 * Cancel buttons post back one of three event arguments. RaisePostBackEvent handles these: the
 * first OK opens a second modal warning about locked customers, and the second OK re-checks the
 * right and calls UIObject.CancelTransactions with the trimmed customer code. Captions are
 * resolved once when the language bag is ready and kept in ViewState, so later postbacks can still
 * show localized text.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;

[BWFProgram(11)]
[BWFModule(5)]
public class NUserControls_NPTemelSet_Customer_CustomerTransCancellation : RCUIBusinessUserControl<CustomerTransCancelUI, CustomerTransCancelPOPS>, IPostBackEventHandler
{
    #region Constants

    /// <summary>
    /// Event arguments carried by the modal postbacks and matched case-insensitively in
    /// RaisePostBackEvent: CANCEL_TRANS leads to the second confirmation, DO_CANCEL runs the
    /// cancellation, and CANCEL_OPERATION handles a dismissed modal.
    /// </summary>
    private const string CANCEL_TRANS = "CANCELTRA";
    private const string DO_CANCEL = "DOCANCEL";
    private const string CANCEL_OPERATION = "CANCELOP";
    #endregion Constants

    #region Controls

    protected LanguageBagExtender LangBag;
    protected RCLabel rclbCustomerCode;
    protected RCTextEdit rcteCustomerCode;
    protected RCLookUpDesc rcludCustomerCode;
    protected RCImgButton rcibDeleteTransactions;
    protected DGroup dgrpCustTransCancellation;
    protected UpdatePanel upDeleteTransactions;

    #endregion Controls

    #region Get Accesors

    /// <summary>
    /// Casts the context's profile and application instance to the site's generated types, hiding
    /// the base members of the same names.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }

    protected new ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }

    #endregion Get Accesors

    #region Resource Settings

    #region Private Form Settings Modules

    //Languages
    LanguageResource LangResOk = new LanguageResource(5, 1005);
    LanguageResource LangResCancel = new LanguageResource(5, 1006);
    LanguageResource LangResApproveDesc = new LanguageResource(5, 2478);
    LanguageResource LangResApproveAllDesc = new LanguageResource(5, 2479);
    LanguageResource LangResModalCaption = new LanguageResource(5, 2476);
    LanguageResource LangResWarnLoackedCust = new LanguageResource(5, 2480);
    LanguageResource LangResOperationCompleted = new LanguageResource(5, 1250);
    LanguageResource LangResOperationFailed = new LanguageResource(4440);

    LanguageResource LangResWarning = new LanguageResource(188);
    LanguageResource LangResNoRight = new LanguageResource(4441);

    #endregion Private Form Settings Modules
    #region Lang Settings

    /// <summary>
    /// Each caption property reads ViewState and returns an empty string when the key is absent. A
    /// caption is therefore empty until DoAfterLanguageBagReady has stored it in an earlier
    /// request.
    /// </summary>
    string LangOK { get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangOK", ""); } set { ViewState["LangOK"] = value; } }
    string LangCancel { get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangCancel", ""); } set { ViewState["LangCancel"] = value; } }
    string LangApproveCancel { get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangApproveCancel", ""); } set { ViewState["LangApproveCancel"] = value; } }
    string LangApproveCancelAll { get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangApproveCancelAll", ""); } set { ViewState["LangApproveCancelAll"] = value; } }
    string LangWarnLockedCust { get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangWarnLockCust", ""); } set { ViewState["LangWarnLockCust"] = value; } }
    string LangCustTraCancelCap { get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangCustTraCancelCap", ""); } set { ViewState["LangCustTraCancelCap"] = value; } }

    string LangOpperationCompleted { get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangOpperationCompleted", ""); } set { ViewState["LangOpperationCompleted"] = value; } }
    string LangOpperationFailed { get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangOpperationFailed", ""); } set { ViewState["LangOpperationFailed"] = value; } }

    string LangWarning { get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangWarning", ""); } set { ViewState["LangWarning"] = value; } }
    string LangNoRight { get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangNoRight", ""); } set { ViewState["LangNoRight"] = value; } }

    #endregion Lang Settings

    #endregion Resource Settings

    #region Control Events

    #region Autogenerate Control Events

    protected override void DoFormLoad(object sender, EventArgs e) { base.DoFormLoad(sender, e); }

    /// <summary>
    /// Binds resources to the button's Text and ToolTip and to the group's caption and description.
    /// It also registers every code resource under the "Captions" group so that GetCaption can
    /// resolve them later.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);


        LangBag.AddControlPropRes(rcibDeleteTransactions, new LanguageResource(44), "Text");
        LangBag.AddControlPropRes(rcibDeleteTransactions, new LanguageResource(44), "ToolTip");
        LangBag.AddControlPropRes(dgrpCustTransCancellation, new LanguageResource(5, 138), "GroupCaption");
        LangBag.AddControlPropRes(dgrpCustTransCancellation, new LanguageResource(5, 2477), "Description");

        LangGrp g = LangBag.AddGroup("Captions");
        g.AddCodeRes("Ok", LangResOk);
        g.AddCodeRes("Cancel", LangResCancel);
        g.AddCodeRes("ApproveDesc", LangResApproveDesc);
        g.AddCodeRes("ApproveAllDesc", LangResApproveAllDesc);
        g.AddCodeRes("ModalCaption", LangResModalCaption);
        g.AddCodeRes("LockedCust", LangResWarnLoackedCust);
        g.AddCodeRes("OppCompleted", LangResOperationCompleted);
        g.AddCodeRes("OppFailed", LangResOperationFailed);
        g.AddCodeRes("Warning", LangResWarning);
        g.AddCodeRes("NoRight", LangResNoRight);
    }


    /// <summary>
    /// Copies each resolved caption into ViewState. Event handlers on later postbacks read these
    /// stored strings instead of resolving the resources again.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        LangOK = LanguageBagExtender.GetCaption(LangResOk);
        LangCancel = LanguageBagExtender.GetCaption(LangResCancel);
        LangApproveCancel = LanguageBagExtender.GetCaption(LangResApproveDesc);
        LangApproveCancelAll = LanguageBagExtender.GetCaption(LangResApproveAllDesc);
        LangCustTraCancelCap = LanguageBagExtender.GetCaption(LangResModalCaption);
        LangWarnLockedCust = LanguageBagExtender.GetCaption(LangResWarnLoackedCust);
        LangOpperationCompleted = LanguageBagExtender.GetCaption(LangResOperationCompleted);
        LangOpperationFailed = LanguageBagExtender.GetCaption(LangResOperationFailed);
        LangWarning = LanguageBagExtender.GetCaption(LangResWarning);
        LangNoRight = LanguageBagExtender.GetCaption(LangResNoRight);
    }

    #endregion Autogenerate Control Events

    /// <summary>
    /// Opens the first confirmation, or an error modal when the user lacks delete permission.
    /// </summary>
    protected void CancelTransactionClick(object sender, ButtonEventArgs e)
    {
        // Permission is fetched from the data-center service for this logon, module and program on
        // every click, so a change in rights takes effect immediately.
        PackSecurity user = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, ModuleId, ProgramId);

        if (user.AllowDelete)
        {
            // The prompt depends on whether the trimmed customer code is assigned. A code such as
            // "C001" selects the approve caption, while blank or whitespace-only input selects the
            // approve-all caption.
            string message = RCCoreLib.Assigned(rcteCustomerCode.Text.Trim()) ? LangApproveCancel : LangApproveCancelAll;
            // OK posts back CANCEL_TRANS to this control, and Cancel posts back CANCEL_OPERATION.
            // Both buttons skip validation, so page validators cannot block the postback.
            WebModal.ShowQuestion(upDeleteTransactions.ContentTemplateContainer, LangCustTraCancelCap,
                message, new Button { ID = "ok", Text = LangOK, CausesValidation = false },
                new Button { ID = "cancel", Text = LangCancel, CausesValidation = false },
                                              Page.ClientScript.GetPostBackEventReference(this, CANCEL_TRANS),
                                              Page.ClientScript.GetPostBackEventReference(this, CANCEL_OPERATION));
        }
        else
        {
            WebModal.ShowError(upDeleteTransactions.ContentTemplateContainer, LangWarning, LangNoRight);
        }
    }
    #endregion Control Events

    #region Interface Implementations
    /// <summary>
    /// Dispatches the modal postbacks. Any argument other than the three constants falls through
    /// every branch, and nothing happens.
    /// </summary>
    public void RaisePostBackEvent(string eventArgument)
    {

        // First OK: nothing is changed yet, and the user is only asked to confirm again.
        if (eventArgument.Equals(CANCEL_TRANS, StringComparison.InvariantCultureIgnoreCase))
        {
            // Second confirmation, using the locked-customer warning as its text. Only its OK
            // posts DO_CANCEL, which is the one path that reaches CancelTransactions.
            WebModal.ShowQuestion(upDeleteTransactions.ContentTemplateContainer, LangCustTraCancelCap,
                LangWarnLockedCust, new Button { ID = "ok", Text = LangOK, CausesValidation = false },
                new Button { ID = "cancel", Text = LangCancel, CausesValidation = false },
                                              Page.ClientScript.GetPostBackEventReference(this, DO_CANCEL),
                                              Page.ClientScript.GetPostBackEventReference(this, CANCEL_OPERATION));
        }
        else if (eventArgument.Equals(DO_CANCEL, StringComparison.InvariantCultureIgnoreCase))
        {
            // Delete permission is checked again here because DO_CANCEL arrives as its own
            // postback, separate from the click that first checked it.
            PackSecurity user = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, ModuleId, ProgramId);

            if (user.AllowDelete)
            {
                // Passes the same trimmed text that chose the prompt in CancelTransactionClick. If
                // the textbox is edited between the two modals, the current value is the one that
                // is used.
                UIObject.CancelTransactions(rcteCustomerCode.Text.Trim());

                // An informational message reports completion after CancelTransactions returns. No
                // failure branch exists here, so any exception from the call propagates out of the
                // handler.
                WriteMessage(WebMessageType.Info, LangOpperationCompleted);
            }
            else
            {
                WebModal.ShowError(upDeleteTransactions.ContentTemplateContainer, LangWarning, LangNoRight);
            }
        }
        else if (eventArgument.Equals(CANCEL_OPERATION, StringComparison.InvariantCultureIgnoreCase))
        {
            // Dismissing either modal ends here, and the user sees the operation-failed caption as
            // an info message.
            WriteMessage(WebMessageType.Info, LangOpperationFailed);
        }
    }
    #endregion Interface Implementations
}
