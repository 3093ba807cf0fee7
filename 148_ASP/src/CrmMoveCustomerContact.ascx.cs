/*
 * Moves one customer contact to another customer. SetData stores the current customer code and
 * contact ID in ViewState. The Imgok button first runs client validation for the 'MoveContact'
 * group, then ConfirmToMoveContact checks on the server that the target customer exists. If it
 * does, a confirm modal opens, and its yes script clicks the hidden btnMoveContact; that postback
 * runs MoveContact, which performs the move. Localized captions are resolved when the language bag
 * is ready and kept in ViewState, so later postbacks can still use them.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Resource.Common;

using Dorlevel.Core;
using Dorlevel.WEB.UI.Part;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;



[BWFCommonProgram()]
[BWFModule(42)]

public class NUserControls_NPTemelSet_CRM_CrmMoveCustomerContact : RCUIBusinessUserControl<CRMCustomerContactInfoUI, CRMCustomerContactInfoPOPS>, IDataProcess, IDataFlow, IDualDataProcess
{
    /// <summary>
    /// These controls are assigned by the builder methods of the ASP class, which derives from this
    /// class and runs them in FrameworkInitialize.
    /// </summary>
    protected LanguageBagExtender RcLangBagExt;
    protected RCLabel lblTargetCustomer;
    protected RCTextEdit etTargetCustomer;
    protected RCDBLabel lblTargetCustomerText;
    protected RCLabel lblPassiveCurrentContact;
    protected RCCheckBox chbxPassivateCurrentContact;
    protected RCImgButton ImgCancel;
    protected RCImgButton Imgok;
    protected System.Web.UI.WebControls.Button btnMoveContact;
    protected DGroup DGMain;

    /// <summary>
    /// Each resource is registered under a code in the 'messages' group and resolved into its
    /// matching Message* property in DoAfterLanguageBagReady.
    /// </summary>
    private readonly LanguageResource COMPLETED = new LanguageResource(42, 2379);
    private readonly LanguageResource CONFIRM_QUESTION = new LanguageResource(42, 2380);
    private readonly LanguageResource ERROR_CAPTION = new LanguageResource(188);
    private readonly LanguageResource YES = new LanguageResource(1558);
    private readonly LanguageResource NO = new LanguageResource(1559);
    private readonly LanguageResource CONFIRM = new LanguageResource(190);
    private readonly LanguageResource WARNING = new LanguageResource(187);
    private readonly LanguageResource WARNING_MESSAGE = new LanguageResource(42, 2381);

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// All Message* properties read from ViewState with an empty-string default, so a caption that
    /// was never resolved comes back as "" rather than null.
    /// </summary>
    private string MessageOperationCompleted
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "OperationOK", string.Empty);
        }
        set
        {
            ViewState["OperationOK"] = value;
        }
    }

    private string MessageErrorCaption
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "ErrorCaption", string.Empty);
        }
        set
        {
            ViewState["ErrorCaption"] = value;
        }
    }

    private string MessageConfirmQuestion
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "ConfirmQuestion", string.Empty);
        }
        set
        {
            ViewState["ConfirmQuestion"] = value;
        }
    }

    private string MessageYes
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "MessageYes", string.Empty);
        }
        set
        {
            ViewState["MessageYes"] = value;
        }
    }

    private string MessageNo
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "MessageNo", string.Empty);
        }
        set
        {
            ViewState["MessageNo"] = value;
        }
    }

    private string MessageConfirm
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "MessageConfirm", string.Empty);
        }
        set
        {
            ViewState["MessageConfirm"] = value;
        }
    }

    private string MessageWarning
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "MessageWarning", string.Empty);
        }
        set
        {
            ViewState["MessageWarning"] = value;
        }
    }

    private string MessageWarningMsg
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "MessageWarningMsg", string.Empty);
        }
        set
        {
            ViewState["MessageWarningMsg"] = value;
        }
    }

    /// <summary>
    /// Holds the values SetData received, and survives postbacks through ViewState. DoCancel,
    /// MoveContact and GetData all read them.
    /// </summary>
    private string ActiveCustomerCode
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "fActiveCustomerCode");
        }
        set
        {
            ViewState["fActiveCustomerCode"] = value;
        }
    }

    private int ContactID
    {
        get
        {
            return RCWEBCoreLib.GetValue<int>(ViewState, "fContactID");
        }
        set
        {
            ViewState["fContactID"] = value;
        }
    }

    /// <summary>
    /// Called only after a successful move. When the move fails, the inputs keep their values so
    /// the user can correct them and retry.
    /// </summary>
    private void ClearScreen()
    {
        etTargetCustomer.Text = "";
        chbxPassivateCurrentContact.Checked = false;
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // The script sets e.Cancel when the 'MoveContact' validation group fails, so the server
        // Click never fires. It is registered under a fixed key, so it is emitted once per page
        // even if PreRender runs again.
        ScriptManager.RegisterClientScriptBlock(this, typeof(Page), "MCCValidateGroupOnClick", "function MCCValidateGroupOnClick(sender, e){if(!Page_ClientValidate('MoveContact'))e.Cancel=true;}", true);
        // Assigned only when no client handler is set, so a handler already placed on Imgok is
        // kept.
        if (Imgok.ClientSideEvents.Click == string.Empty) Imgok.ClientSideEvents.Click = "MCCValidateGroupOnClick";
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Binds localized texts to control properties. ImgCancel and Imgok use the same resource
        // for both Text and ToolTip.
        RcLangBagExt.AddControlPropRes(DGMain, new LanguageResource(42, 2378), "GroupCaption");
        RcLangBagExt.AddControlPropRes(DGMain, new LanguageResource(42, 2375), "Description");
        RcLangBagExt.AddControlPropRes(lblTargetCustomer, new LanguageResource(42, 1573), "Text");
        RcLangBagExt.AddControlPropRes(lblPassiveCurrentContact, new LanguageResource(42, 2376), "Text");
        RcLangBagExt.AddControlPropRes(chbxPassivateCurrentContact, new LanguageResource(42, 2376), "ToolTip");
        RcLangBagExt.AddControlPropRes(ImgCancel, new LanguageResource(25), "Text");
        RcLangBagExt.AddControlPropRes(ImgCancel, new LanguageResource(25), "ToolTip");
        RcLangBagExt.AddControlPropRes(Imgok, new LanguageResource(36), "Text");
        RcLangBagExt.AddControlPropRes(Imgok, new LanguageResource(36), "ToolTip");

        // The codes in this group are the ones client-side code can look up. The same resource
        // objects are resolved on the server in DoAfterLanguageBagReady.
        LangGrp messagesGrp = RcLangBagExt.AddGroup("messages");
        messagesGrp.AddCodeRes("ok", COMPLETED);
        messagesGrp.AddCodeRes("error", ERROR_CAPTION);
        messagesGrp.AddCodeRes("yes", YES);
        messagesGrp.AddCodeRes("no", NO);
        messagesGrp.AddCodeRes("confirm", CONFIRM);
        messagesGrp.AddCodeRes("confirmques", CONFIRM_QUESTION);
        messagesGrp.AddCodeRes("warning", WARNING);
        messagesGrp.AddCodeRes("warningmsg", WARNING_MESSAGE);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        // Resolved captions are copied into ViewState so that postback handlers such as
        // MoveContact and ShowConfirmMessage can use them.
        MessageErrorCaption = LanguageBagExtender.GetCaption(ERROR_CAPTION);
        MessageOperationCompleted = LanguageBagExtender.GetCaption(COMPLETED);
        MessageYes = LanguageBagExtender.GetCaption(YES);
        MessageNo = LanguageBagExtender.GetCaption(NO);
        MessageConfirm = LanguageBagExtender.GetCaption(CONFIRM);
        MessageConfirmQuestion = LanguageBagExtender.GetCaption(CONFIRM_QUESTION);
        MessageWarning = LanguageBagExtender.GetCaption(WARNING);
        MessageWarningMsg = LanguageBagExtender.GetCaption(WARNING_MESSAGE);
    }

    protected void DoCancel(object sender, ButtonEventArgs e)
    {
        // Returns to the "dpartContReg" part with the stored customer code and contact ID. Nothing
        // is moved or cleared.
        ActiveDPartManager.ActivateDPart("dpartContReg", ActiveCustomerCode, ContactID);
    }

    protected void ConfirmToMoveContact(object sender, ButtonEventArgs e)
    {
        // Checks that the typed code exists before confirming. A missing code shows only a
        // warning, and the move is never reached.
        if(!UIObject.IsCustomerExist(etTargetCustomer.Text))
            WebModal.ShowWarning(this.Parent, MessageWarning, MessageWarningMsg);
        else
            ShowConfirmMessage();        
    }

    protected void MoveContact(object sender, EventArgs e)
    {
        try
        {
            // Passes the target text exactly as typed and the passivate flag. Any exception is
            // shown in the "ErrorMsg" part with the error caption, and then the screen is not
            // cleared.
            UIObject.MoveCustomerContact(ContactID, etTargetCustomer.Text, chbxPassivateCurrentContact.Checked);
            base.WriteMessage(WebMessageType.Info, MessageOperationCompleted);
            ClearScreen();
        }
        catch (Exception ex)
        {
            ActiveDPartManager.ActivateDPart("ErrorMsg", WebMessageType.Error, MessageErrorCaption, ex.Message);
        }
    }

    private void ShowConfirmMessage()
    {
        string yesClientScript = string.Empty;
        string noClientScript = string.Empty;


        // A fresh pair of buttons is built for each confirm modal. Their texts come from the
        // ViewState captions resolved earlier.
        System.Web.UI.WebControls.Button okBtn = new System.Web.UI.WebControls.Button();
        System.Web.UI.WebControls.Button cancelBtn = new System.Web.UI.WebControls.Button();

        okBtn.ID = "okBtn";
        cancelBtn.ID = "cancelBtn";

        okBtn.Text = MessageYes;
        cancelBtn.Text = MessageNo;

        okBtn.Width = new Unit(100, UnitType.Pixel);
        cancelBtn.Width = new Unit(100, UnitType.Pixel);

        // The yes script finds the hidden button by its rendered ClientID and clicks it, which
        // posts back into MoveContact. noClientScript stays empty, so "no" only closes the modal.
        if (RCCoreLib.Assigned(Imgok))
            yesClientScript = "var btn=document.getElementById('" + btnMoveContact.ClientID + "'); if(btn!=null) btn.click();";

        WebModal.ShowQuestion(this.Parent, MessageConfirm, MessageConfirmQuestion, okBtn, cancelBtn, yesClientScript, noClientScript);
    }

    #region IDataProcess Interface Elements

    public void SetData(params object[] partData)
    {
        // Expects at least two items: the customer code at index 0 and the contact ID at index 1.
        // The ID is parsed from its string form, so a non-numeric value makes int.Parse throw.
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeNull("Part data"));
        RCCoreLib.Assert(partData.Length < 2, TextResource.XCantBeY("Parameter count", "less than 2"));

        ActiveCustomerCode = partData[0].ToString();
        ContactID = int.Parse(partData[1].ToString());
    }

    #endregion

    #region IDataFlow Interface Elements

    public object GetData(string dataKey)
    {
        // The key is compared case-insensitively, so "customercode" also matches. Any other key
        // returns null.
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return ActiveCustomerCode;
        else return null;
    }

    public System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData> GetDPartFlowList()
    {
        System.Collections.Generic.List<PFVData> retList = new System.Collections.Generic.List<PFVData>();
        // Builds a tree with one root node and two child nodes. The first child is created with
        // the extra true flag.
        PFVData custDetailField = new PFVData(new LanguageResource(42, 2382));
        retList.Add(custDetailField);

        PFVData currCustCode = new PFVData(new LanguageResource(42, 2383), true);
        custDetailField.Childs.Add(currCustCode);

        currCustCode = new PFVData(new LanguageResource(42, 2384));
        custDetailField.Childs.Add(currCustCode);

        return retList;
    }

    #endregion
}
