/*
 * A web user control that moves an item from an old code to a new one in two postbacks. A click on
 * the modify button checks both codes. It then either warns that the new code is used as a
 * barcode, or opens a modal question whose OK and Cancel buttons post back to this control with an
 * event argument. RaisePostBackEvent reads that argument and, on OK, calls UIObject.ModifyItemCode
 * with the trimmed codes and the checkbox values. Captions are resolved once the language bag is
 * ready and kept in ViewState so they are still there on the later postback.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB;
using Dorlevel.UIService.Core.Inventory.Operations;
using Infragistics.WebUI.WebDataInput;
using Dorlevel;
using Dorlevel.Core;
using System.Web.UI.WebControls;
using Dorlevel.POPS.Core.Inventory.Operations;

[BWFModule(4), BWFProgram(98)]
public class NUserControls_NPTemelSet_Inventory_Operations_ItemCodeModification :
    RCUIBusinessUserControl<ItemCodeModificationUI, ItemCodeModificationPOPS>, IPostBackEventHandler
{
    /// <summary>
    /// Event arguments placed in the modal's postback scripts and compared in RaisePostBackEvent;
    /// the two transfer values also tell ModifyItemCode whether the new code already exists.
    /// </summary>
    private const string DO_TRANSFER_TO_NEWCODE ="DOTRANSFERTONEWCODE";
    private const string DO_TRANSFER_TO_EXISTINGCODE ="DOTRANSFERTOEXISTINGCODE";
    private const string CANCEL_OPERATION ="CANCELOP";

    protected LanguageBagExtender langBag;
    protected RCLabel rclbOldItemCode;
    protected RCTextEdit rcteOldItemCode;
    protected RCLookUpDesc rcludOldItemCodeDesc;
    protected RCLabel rclbNewItemCode;
    protected RCTextEdit rcteNewItemCode;
    protected RCLookUpDesc rcludNewItemCodeDesc;
    protected RCCheckBox rcchbDeleteAfterTransfer;
    protected RCLabel rclbTransferAfterCodeChange;
    protected RCCheckBox rcchbTransferConfigCode;
    protected RCLabel rclbTransferConfigCode;
    protected RCHtmlTableRow rctrTransferConfigCode;
    protected RCImgButton rcibModifyItemCode;
    protected HtmlTable tblCodeModify;
    protected UpdatePanel updItemCodeModify;
    protected DGroup rcdgItemCodeModify;

    /// <summary>
    /// Resource keys for the message texts; DoAddManualLanguageResource registers them and
    /// DoAfterLanguageBagReady turns them into the strings stored below.
    /// </summary>
    private LanguageResource LangResBarcodeWarn = new LanguageResource(4, 2470);
    private LanguageResource LangResNItemExist = new LanguageResource(4, 1027);
    private LanguageResource LangResNItemNotExist = new LanguageResource(4, 1125);
    private LanguageResource LangResWarningCaption = new LanguageResource(4, 1036);
    private LanguageResource LangResOperationCompleted = new LanguageResource(4, 1440);
    private LanguageResource LangResOperationCanceled = new LanguageResource(4, 2538);
    private LanguageResource LangResOperationFailed = new LanguageResource(4, 2193);
    private LanguageResource LangResOk = new LanguageResource(4, 644);
    private LanguageResource LangResCancel = new LanguageResource(4, 645);

    /// <summary>
    /// Each caption property reads its text from ViewState and gives an empty string until
    /// DoAfterLanguageBagReady has set it.
    /// </summary>
    private string LangBarcodeWarn { get { return RCWEBCoreLib.GetValue(ViewState, "LangBarcodeWarn", ""); } set { ViewState["LangBarcodeWarn"] = value; } }
    private string LangNItemExist { get { return RCWEBCoreLib.GetValue(ViewState, "LangNItemExist", ""); } set { ViewState["LangNItemExist"] = value; } }
    private string LangNItemNotExist { get { return RCWEBCoreLib.GetValue(ViewState, "LangNItemNotExist", ""); } set { ViewState["LangNItemNotExist"] = value; } }
    private string WarningCaption { get { return RCWEBCoreLib.GetValue(ViewState, "WarningCaption", ""); } set { ViewState["WarningCaption"] = value; } }
    private string LangOperationCanceled { get { return RCWEBCoreLib.GetValue(ViewState, "LangOpperationCanceled", ""); } set { ViewState["LangOpperationCanceled"] = value; } }
    private string LangOperationFailed { get { return RCWEBCoreLib.GetValue(ViewState, "LangOperationFailed", ""); } set { ViewState["LangOperationFailed"] = value; } }
    private string LangOperationCompleted { get { return RCWEBCoreLib.GetValue(ViewState, "LangOperationCompleted", ""); } set { ViewState["LangOperationCompleted"] = value; } }
    private string LangOK { get { return RCWEBCoreLib.GetValue(ViewState, "LangOK", ""); } set { ViewState["LangOK"] = value; } }
    private string LangCancel { get { return RCWEBCoreLib.GetValue(ViewState, "LangCancel", ""); } set { ViewState["LangCancel"] = value; } }

    // Guards against the same transfer being run again by repeated postback events.
    private bool TransferFinished { get { return RCWEBCoreLib.GetValue<bool>(ViewState, "TransferFinished"); } set { ViewState["TransferFinished"] = value; } }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Sets the modify button's text and the group's description and caption, then adds the message
    /// resources to a "Captions" group so their captions can be looked up later.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        langBag.AddControlPropRes(rcibModifyItemCode, new LanguageResource(4, 2540), "Text");
        langBag.AddControlPropRes(rcdgItemCodeModify, new LanguageResource(4, 1097), "Description");
        langBag.AddControlPropRes(rcdgItemCodeModify, new LanguageResource(4, 1036), "GroupCaption");

        var LangTransferConfigCode =
                    langBag.AddGroup("Captions");
        LangTransferConfigCode.AddCodeRes("BarcodeWarn", LangResBarcodeWarn);
        LangTransferConfigCode.AddCodeRes("ItemExist", LangResNItemExist);
        LangTransferConfigCode.AddCodeRes("ItemNotExist", LangResNItemNotExist);
        LangTransferConfigCode.AddCodeRes("WarningCaption", LangResWarningCaption);
        LangTransferConfigCode.AddCodeRes("OppCompleted", LangResOperationCompleted);
        LangTransferConfigCode.AddCodeRes("OppFailed", LangResOperationFailed);
        LangTransferConfigCode.AddCodeRes("OppCanceled", LangResOperationCanceled);
        LangTransferConfigCode.AddCodeRes("Ok", LangResOk);
        LangTransferConfigCode.AddCodeRes("Cancel", LangResCancel);
    }
    /// <summary>
    /// Resolves each message resource to text and saves it in ViewState, because the modal and the
    /// messages in RaisePostBackEvent run on a later request.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        LangBarcodeWarn = LanguageBagExtender.GetCaption(LangResBarcodeWarn);
        LangNItemNotExist = LanguageBagExtender.GetCaption(LangResNItemNotExist);
        LangNItemExist = LanguageBagExtender.GetCaption(LangResNItemExist);
        WarningCaption = LanguageBagExtender.GetCaption(LangResWarningCaption);
        LangOperationCompleted = LanguageBagExtender.GetCaption(LangResOperationCompleted);
        LangOperationCanceled = LanguageBagExtender.GetCaption(LangResOperationCanceled);
        LangOperationFailed = LanguageBagExtender.GetCaption(LangResOperationFailed);
        LangOK = LanguageBagExtender.GetCaption(LangResOk);
        LangCancel = LanguageBagExtender.GetCaption(LangResCancel);
    }

    /// <summary>
    /// Called when the modal's OK or Cancel script posts back to this control, which works because
    /// the control implements IPostBackEventHandler.
    /// </summary>
    public void RaisePostBackEvent(string eventArgument)
    {
        // Once a transfer has finished, any further event is ignored until the next button click
        // resets the flag.
        if (TransferFinished)
            return;
        // On cancel, the argument is cleared after the message so the transfer check below cannot
        // match it.
        if (eventArgument.Equals(CANCEL_OPERATION))
        {
            base.WriteMessage(WebMessageType.Info, LangOperationCanceled);
            eventArgument=string.Empty;
        }

        // Any argument other than the two transfer values does nothing.
        if(eventArgument.Equals(DO_TRANSFER_TO_EXISTINGCODE)|| eventArgument.Equals(DO_TRANSFER_TO_NEWCODE))
        {
            // The third argument is true only on the existing-code path. The codes are read again
            // from the text boxes on this postback, so they are the values posted with it.
            UIObject.ModifyItemCode(rcteOldItemCode.Text.Trim(), rcteNewItemCode.Text.Trim(),
                                        eventArgument.Equals(DO_TRANSFER_TO_EXISTINGCODE), rcchbDeleteAfterTransfer.Checked, rcchbTransferConfigCode.Checked);
            base.WriteMessage(WebMessageType.Info, LangOperationCompleted);
            // Set only after ModifyItemCode returns; if that call throws, the flag stays false and
            // no completion message is written.
            TransferFinished= true;
        }
    }

    /// <summary>
    /// Resets the finished flag so a new transfer can run, then chooses which confirmation to show,
    /// if any.
    /// </summary>
    protected void rcibModifyItemCode_Click(object sender, ButtonEventArgs e)
    {
        TransferFinished= false;
        if (!ItemCodeValidations())
            return;

        // The barcode check comes first: if the new code is used as a barcode, only a warning is
        // shown, no modal opens, and no transfer can start from this click.
        if (UIObject.ItemUsedAsBarCode(rcteNewItemCode.Text.Trim()))
            base.WriteMessage(WebMessageType.Warn, LangBarcodeWarn);
        else if (UIObject.CodeExist(rcteNewItemCode.Text.Trim()))
        WebModal.ShowQuestion(
                        this.updItemCodeModify.ContentTemplateContainer,
                        WarningCaption, LangNItemExist, 
                        new Button() { ID = "ok", Text = LangOK, CausesValidation = false }, new Button() { ID = "cancel", Text = LangCancel, CausesValidation = false },
                        Page.ClientScript.GetPostBackEventReference(this, DO_TRANSFER_TO_EXISTINGCODE), Page.ClientScript.GetPostBackEventReference(this, CANCEL_OPERATION));
        else
            WebModal.ShowQuestion(
                        this.updItemCodeModify.ContentTemplateContainer,
                        WarningCaption, LangNItemNotExist,
                        new Button() { ID = "ok", Text = LangOK, CausesValidation = false }, new Button() { ID = "cancel", Text = LangCancel, CausesValidation = false },
                        Page.ClientScript.GetPostBackEventReference(this, DO_TRANSFER_TO_NEWCODE), Page.ClientScript.GetPostBackEventReference(this, CANCEL_OPERATION));
    }

    /// <summary>
    /// Returns true only when both trimmed codes pass RCCoreLib.Assigned and differ. For example,
    /// old "A100" and new " A100 " are equal after trimming, so the new-code box is cleared and
    /// false is returned. No message is written in either failing case.
    /// </summary>
    private bool ItemCodeValidations()
    {
        bool Proceed = true;

        if (RCCoreLib.Assigned(rcteOldItemCode.Text.Trim()) && RCCoreLib.Assigned(rcteNewItemCode.Text.Trim()))
        {
            if (rcteNewItemCode.Text.Trim().Equals(rcteOldItemCode.Text.Trim()))
            {
                rcteNewItemCode.Text = "";
                Proceed = false;
            }
        }
        else
            Proceed = false;

        return Proceed;
    }

}
