/*
 * Lets a user run UIObject.CancelTransactions after confirming in a modal dialog, if the user has
 * the delete right. DoAddManualLanguageResource registers the localised texts on langBag.
 * DoAfterLanguageBagReady then resolves them and stores them in ViewState-backed properties that
 * later requests read. A button click checks the right and shows either a question modal or an
 * error modal. The question modal's OK and Cancel buttons post back to this control with DOCANCEL
 * or CANCELOP. RaisePostBackEvent handles that second postback, checks the right again and writes
 * a result message.
 */
using System;
using System.Web.UI;
using Dorlevel.Core;
using Dorlevel.WCF;
using Dorlevel.WEB;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebDataInput;
using System.Web.Profile;

/// <summary>
/// Implements IPostBackEventHandler, so the postback references built in the click handler are
/// delivered to RaisePostBackEvent on this control.
/// </summary>
[BWFModuleAttribute(4)]
[BWFProgram(94)]
public class NUserControls_NPTemelSet_Item_ItemTransCancel : RCUIBusinessUserControl<ItemTransCancelUI, ItemTransCancelPOPS>, System.Web.UI.IPostBackEventHandler
{
    #region - Properties -

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    private string LangError
    {
        // Each Lang property reads its caption from ViewState under its own key and returns an
        // empty string when that key has not been stored.
        get { return RCWEBCoreLib.GetValue<String>(ViewState, "LangError", ""); }
        set { ViewState["LangError"] = value; }
    }

    private string LangNoRight
    {
        get { return RCWEBCoreLib.GetValue<String>(ViewState, "LangNoRight", ""); }
        set { ViewState["LangNoRight"] = value; }
    }

    private string LangOK
    {
        get { return RCWEBCoreLib.GetValue<String>(ViewState, "LangOK", ""); }
        set { ViewState["LangOK"] = value; }
    }

    private string LangCancel
    {
        get { return RCWEBCoreLib.GetValue<String>(ViewState, "LangCancel", ""); }
        set { ViewState["LangCancel"] = value; }
    }

    private string LangApprove
    {
        get { return RCWEBCoreLib.GetValue<String>(ViewState, "LangApprove", ""); }
        set { ViewState["LangApprove"] = value; }
    }

    private string LangModalCaption
    {
        // The ViewState key is LangResModalCaption, not the property name. Keep the getter key and
        // setter key identical if either one changes.
        get { return RCWEBCoreLib.GetValue<String>(ViewState, "LangResModalCaption", ""); }
        set { ViewState["LangResModalCaption"] = value; }
    }

    private string LangOpperationCompleted
    {
        get { return RCWEBCoreLib.GetValue<String>(ViewState, "LangOpperationCompleted", ""); }
        set { ViewState["LangOpperationCompleted"] = value; }
    }

    private string LangOpperationCanceled
    {
        get { return RCWEBCoreLib.GetValue<String>(ViewState, "LangOpperationCanceled", ""); }
        set { ViewState["LangOpperationCanceled"] = value; }
    }

    private string LangOpperationFailed
    {
        get { return RCWEBCoreLib.GetValue<String>(ViewState, "LangOpperationFailed", ""); }
        set { ViewState["LangOpperationFailed"] = value; }
    }

    #endregion - Properties -

    #region - Lang Resources -

    /// <summary>
    /// Resource descriptors used in two places: the Captions group registration and the GetCaption
    /// lookups in DoAfterLanguageBagReady.
    /// </summary>
    private LanguageResource LangResError = new LanguageResource(188);
    private LanguageResource LangResNoRight = new LanguageResource(4441);
    private LanguageResource LangResOk = new LanguageResource(4, 644);
    private LanguageResource LangResCancel = new LanguageResource(4, 645);
    private LanguageResource LangResApproveDesc = new LanguageResource(4, 1037);
    private LanguageResource LangResModalCaption = new LanguageResource(4, 95);
    private LanguageResource LangResOperationCompleted = new LanguageResource(4, 1440);
    private LanguageResource LangResOperationCanceled = new LanguageResource(4, 2538);
    private LanguageResource LangResOperationFailed = new LanguageResource(4, 2193);

    #endregion - Lang Resources -

    /// <summary>
    /// Postback arguments carried by the modal's OK and Cancel buttons. RaisePostBackEvent compares
    /// them ignoring case.
    /// </summary>
    private const string DO_CANCEL = "DOCANCEL";
    private const string CANCEL_OPERATION = "CANCELOP";

    protected LanguageBagExtender langBag;
    protected RCImgButton rcibCancelItemTrans;
    protected DGroup rcdgItemTransCancel;
    protected UpdatePanel updItemTransCancel;

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    #region - Language Stuff -

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Registers localised values for the button Text and for the DGroup Description and
        // GroupCaption, replacing the English defaults set in the markup.
        langBag.AddControlPropRes(rcibCancelItemTrans, new Dorlevel.Core.LanguageResource(4, 95), "Text");
        langBag.AddControlPropRes(rcdgItemTransCancel, new Dorlevel.Core.LanguageResource(4, 2510), "Description");
        langBag.AddControlPropRes(rcdgItemTransCancel, new Dorlevel.Core.LanguageResource(4, 95), "GroupCaption");

        // Registers the code-only captions in a Captions group, each under a short key.
        LangGrp lg = langBag.AddGroup("Captions");
        lg.AddCodeRes("Warning", LangResError);
        lg.AddCodeRes("NoRight", LangResNoRight);
        lg.AddCodeRes("Ok", LangResOk);
        lg.AddCodeRes("Cancel", LangResCancel);
        lg.AddCodeRes("ApproveDesc", LangResApproveDesc);
        lg.AddCodeRes("ModalCaption", LangResModalCaption);
        lg.AddCodeRes("OppCompleted", LangResOperationCompleted);
        lg.AddCodeRes("OppFailed", LangResOperationFailed);
        lg.AddCodeRes("OppCanceled", LangResOperationCanceled);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        
        // Resolves each caption once the bag is ready and keeps it in ViewState, so the click and
        // postback handlers on later requests can use it without looking it up again.
        LangOK = LanguageBagExtender.GetCaption(LangResOk);
        LangCancel = LanguageBagExtender.GetCaption(LangResCancel);
        LangApprove = LanguageBagExtender.GetCaption(LangResApproveDesc);
        LangModalCaption = LanguageBagExtender.GetCaption(LangResModalCaption);
        LangOpperationCompleted = LanguageBagExtender.GetCaption(LangResOperationCompleted);
        LangOpperationCanceled = LanguageBagExtender.GetCaption(LangResOperationCanceled);
        LangOpperationFailed = LanguageBagExtender.GetCaption(LangResOperationFailed);
        LangError = LanguageBagExtender.GetCaption(LangResError);
        LangNoRight = LanguageBagExtender.GetCaption(LangResNoRight);
    }

    #endregion - Language Stuff -

    #region - Events -
    
    protected void rcibCancelItemTrans_Click(object sender, ButtonEventArgs e)
    {
        // Fetches the pack security for the current logon, module and program on each click, so a
        // change to the right applies on the next click.
        PackSecurity ps = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, ModuleId, ProgramId);
        if (ps.AllowDelete)
        {
            // Shows a confirmation dialog in the UpdatePanel's container. The scripts from
            // GetPostBackEventReference make OK post back to this control with DOCANCEL and Cancel
            // post back with CANCELOP. CausesValidation is false, so page validators do not stop
            // either dialog button.
            WebModal.ShowQuestion(
                updItemTransCancel.ContentTemplateContainer,
                LangModalCaption,
                LangApprove,
                new System.Web.UI.WebControls.Button() { ID = "ok", Text = LangOK, CausesValidation = false },
                new System.Web.UI.WebControls.Button() { ID = "cancel", Text = LangCancel, CausesValidation = false },
                Page.ClientScript.GetPostBackEventReference(this, DO_CANCEL),
                Page.ClientScript.GetPostBackEventReference(this, CANCEL_OPERATION));
        }
        else
        {
            // Without the delete right, an error modal with the no-right caption is shown and
            // nothing is cancelled.
            WebModal.ShowError(updItemTransCancel.ContentTemplateContainer, LangError, LangNoRight);
        }
    }

    public void RaisePostBackEvent(string eventArgument)
    {
        // Only DOCANCEL and CANCELOP are acted on; any other argument does nothing.
        if (eventArgument.Equals(DO_CANCEL, StringComparison.InvariantCultureIgnoreCase))
        {
            // The right is checked again because this postback can arrive without passing through
            // the click handler.
            PackSecurity ps = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, ModuleId, ProgramId);
            if (ps.AllowDelete)
            {
                // The completed message is written only after CancelTransactions returns.
                UIObject.CancelTransactions();
                WriteMessage(WebMessageType.Info, LangOpperationCompleted);
            }
            else
            {
                WebModal.ShowError(updItemTransCancel.ContentTemplateContainer, LangError, LangNoRight);
            }
        }
        else if (eventArgument.Equals(CANCEL_OPERATION, StringComparison.InvariantCultureIgnoreCase))
        {
            // The user declined in the dialog, so only an info message is shown and no data is
            // changed.
            WriteMessage(WebMessageType.Info, LangOpperationCanceled);
        }
    }

    #endregion - Events -
}
