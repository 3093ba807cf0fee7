/*
 * Edits the header of a slip of checks or promissory notes (slip number, received or issued date
 * and party) bound to an RCDataSource, and drives an items grid and a completion view inside a
 * MultiView. Changing the slip number navigates the data source, and data-change handlers keep
 * ActiveSlipNo, DocumentUniqueID and the cancel button's visibility current. Completing first
 * saves the header and switches to the completion view, whose confirm event deletes the working
 * persistent object and calls a completion BLL method. Cancelling shows a confirmation modal whose
 * OK button posts back DO_CANCEL to RaisePostBackEvent. DocumentUniqueID and DataSource.ROPGuid
 * are copied into each other around navigations so that header and grid work on the same
 * persistent record.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebSchedule;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_Common_SlipMaster : SlipCPNBaseUserControl, ICPNSlipUserControl, ICPNUserControl, IPostBackEventHandler
{
    #region Language Resource

    /// <summary>
    /// These resources are resolved to text in DoAfterLanguageBagReady and kept in the
    /// ViewState-backed string properties below, where the postback handlers read them.
    /// </summary>
    private readonly LanguageResource lr_Warning = new LanguageResource(187);

    #region Messages

    private readonly LanguageResource lr_NoSlipItems = new LanguageResource(9, 1351);
    private readonly LanguageResource lr_SlipCompleted = new LanguageResource(9, 1352);
    private readonly LanguageResource lr_SlipCanceled = new LanguageResource(9, 1353);
    private readonly LanguageResource lr_SlipCancelConfirm = new LanguageResource(9, 1354);
    private readonly LanguageResource lr_SlipCancelModalCap = new LanguageResource(9, 1355);
    private readonly LanguageResource lr_SlipUnCompletedWarn = new LanguageResource(9, 1356);
    private readonly LanguageResource lr_ResOk = new LanguageResource(1558);
    private readonly LanguageResource lr_ResCancel = new LanguageResource(1559);

    #endregion

    #endregion

    #region Constants

    /// <summary>
    /// Event argument carried by the OK button of the cancel confirmation; RaisePostBackEvent
    /// compares it case-insensitively before cancelling the slip.
    /// </summary>
    private const string DO_CANCEL = "DOCANCEL";

    #endregion

    #region Controls

    protected LanguageBagExtender LangBag;
    protected RCLabel rclbSlipNo;
    protected RCLabel rclbReceivedDate;
    protected RCHtmlTableCell RCHtmlTableCell1;
    protected RCLabel rclbReceivedFrom;
    protected RCHtmlTableCell RCHtmlTableCell2;
    protected RCLabel rclbIssuedDate;
    protected RCHtmlTableCell RCHtmlTableCell3;
    protected RCLabel rclbIssuedTo;
    protected RCHtmlTableCell RCHtmlTableCell4;
    protected RCDBCodeEdit rcceSlipNo;
    protected ObjectPersistency OP;
    protected RCDateChooser rcdcReceivedDate;
    protected RCHtmlTableCell RCHtmlTableCell5;
    protected RCTextEdit rcteReceivedFrom;
    protected RCHtmlTableCell RCHtmlTableCell6;
    protected RCLookUpDesc rcldReceivedFrom;
    protected RCHtmlTableCell RCHtmlTableCell9;
    protected RCDateChooser rcdcIssuedDate;
    protected RCHtmlTableCell RCHtmlTableCell7;
    protected RCTextEdit rcteIssuedTo;
    protected RCHtmlTableCell RCHtmlTableCell8;
    protected RCLookUpDesc rcldIssuedTo;
    protected RCHtmlTableCell RCHtmlTableCell10;
    protected RCImgButton rcimgCompleteSlip;
    protected RCImgButton rcimgCancelSlip;
    protected Button btnReceivedIssuedCodeChanged;
    protected DGroup dgMaster;
    protected NUserControls_NPTemelSet_CheckPromissoryNotes_Common_SlipItemsGrid grid;
    protected SuppressControlsPanel www;
    protected View vCItemsGrid;
    protected NUserControls_NPTemelSet_CheckPromissoryNotes_Common_SlipCompletion SlipCompletion;
    protected DGroup DGroup1;
    protected View vSC;
    protected MultiView mv;
    protected HtmlTable tb;
    protected UpdatePanel up;

    #endregion

    #region Activity

    /// <summary>
    /// Each of these string properties stores its text in ViewState under its own key, so it
    /// survives postbacks, and returns an empty string while the key is unset.
    /// </summary>
    private string LangOK
    {
        get => RCCoreLib.Assigned(ViewState["LangOK"]) ? ViewState["LangOK"].ToString() : string.Empty;
        set => ViewState["LangOK"] = value;
    }

    private string LangCancel
    {
        get => RCCoreLib.Assigned(ViewState["LangCancel"]) ? ViewState["LangCancel"].ToString() : string.Empty;
        set => ViewState["LangCancel"] = value;
    }

    private string WarningCaption
    {
        get => RCCoreLib.Assigned(ViewState["WarningCaption"]) ? ViewState["WarningCaption"].ToString() : string.Empty;
        set => ViewState["WarningCaption"] = value;
    }

    private string NoSlipItemsStr
    {
        get => RCCoreLib.Assigned(ViewState["NoSlipItemsStr"]) ? ViewState["NoSlipItemsStr"].ToString() : string.Empty;
        set => ViewState["NoSlipItemsStr"] = value;
    }

    private string SlipCompletedStr
    {
        get => RCCoreLib.Assigned(ViewState["SlipCompletedStr"]) ? ViewState["SlipCompletedStr"].ToString() : string.Empty;
        set => ViewState["SlipCompletedStr"] = value;
    }

    private string SlipCanceledStr
    {
        get => RCCoreLib.Assigned(ViewState["SlipCanceledStr"]) ? ViewState["SlipCanceledStr"].ToString() : string.Empty;
        set => ViewState["SlipCanceledStr"] = value;
    }

    /// <summary>
    /// The ViewState key here is "CancelConfirm", not the property name, and SlipCancelModalCap
    /// uses "CancelModalCap"; renaming one side alone loses the stored text.
    /// </summary>
    private string SlipCancelConfirmStr
    {
        get => RCCoreLib.Assigned(ViewState["CancelConfirm"]) ? ViewState["CancelConfirm"].ToString() : string.Empty;
        set => ViewState["CancelConfirm"] = value;
    }

    private string SlipCancelModalCap
    {
        get => RCCoreLib.Assigned(ViewState["CancelModalCap"]) ? ViewState["CancelModalCap"].ToString() : string.Empty;
        set => ViewState["CancelModalCap"] = value;
    }

    private string SlipUnCompletedWarn
    {
        get => RCCoreLib.Assigned(ViewState["SlipUnCompletedWarn"]) ? ViewState["SlipUnCompletedWarn"].ToString() : string.Empty;
        set => ViewState["SlipUnCompletedWarn"] = value;
    }

    /// <summary>
    /// Navigation, completion and cancel code reset or refill the grid through this interface after
    /// the header record moves.
    /// </summary>
    public ICPNSlipItemsUserControl Items => grid;

    /// <summary>
    /// Prefixes the control's current DataField with DatabaseObjectName and a dot, e.g. a field
    /// "TARIH" on object "EKRX" becomes "EKRX.TARIH"; each call adds another prefix to whatever
    /// DataField already holds.
    /// </summary>
    private void SetDataFieldName(Dorlevel.Core.UI.IDataAware component)
    {
        component.DataField = "" + DatabaseObjectName + "." + component.DataField;
    }

    private void SetDataSourceID(Dorlevel.Core.UI.IDataAware component)
    {
        component.DataSourceID = DataSource.ID;
    }

    /// <summary>
    /// All seven header editors get this data source, but rcceSlipNo keeps its field name
    /// unprefixed while the other six are qualified with DatabaseObjectName.
    /// </summary>
    private void PrepareIDataAwareComponents()
    {
        SetDataSourceID(rcceSlipNo);
        SetDataSourceID(rcdcReceivedDate);
        SetDataSourceID(rcteReceivedFrom);
        SetDataSourceID(rcdcIssuedDate);
        SetDataSourceID(rcteIssuedTo);
        SetDataSourceID(rcldReceivedFrom);
        SetDataSourceID(rcldIssuedTo);
        SetDataFieldName(rcdcReceivedDate);
        SetDataFieldName(rcteReceivedFrom);
        SetDataFieldName(rcdcIssuedDate);
        SetDataFieldName(rcteIssuedTo);
        SetDataFieldName(rcldReceivedFrom);
        SetDataFieldName(rcldIssuedTo);
    }

    /// <summary>
    /// Moves the data source to a blank record and empties the grid so header and items both start
    /// fresh.
    /// </summary>
    private void NavigateNewSlip()
    {
        DataSource.Navigate(DBNavigation.New);
        Items.NewRecord();
    }

    /// <summary>
    /// The key values must be passed in this order: branch, slip type, slip number, module type.
    /// The grid is then filled from ActiveSlipNo, not from slipNo, and ActiveSlipNo is set in
    /// DataSource_OnDataChange when the data source reports a browsed row.
    /// </summary>
    private void NavigateSlip(string slipNo)
    {
        DataSource.Navigate(DBNavigation.FindKey, new object[] {
            BranchCode,
            new DBSlipType(SlipType).ObjectValue,
            slipNo,
            new DBModuleType(ModuleType).ObjectValue });
        Items.Fill(ActiveSlipNo);
    }

    /// <summary>
    /// ROPGuid must be set before FindKey, which is called without key values. The grid is filled
    /// by the same GUID, and new Guid throws FormatException if the string is not a GUID.
    /// </summary>
    private void NavigateSlipByGuid(string guid)
    {
        DataSource.ROPGuid = guid;
        DataSource.Navigate(DBNavigation.FindKey);
        Items.Fill(new Guid(guid));
    }

    /// <summary>
    /// The table name is DatabaseObjectName with every "EKR" removed, e.g. "EKRX" becomes "X"; a
    /// null slip-number value makes ToString throw NullReferenceException.
    /// </summary>
    private IFDOfSlipCancel GetSlipCancelData()
    {
        IFDOfSlipCancel cancelInputData = new IFDOfSlipCancel();
        cancelInputData.SlipNo = rcceSlipNo.Value.ToString();
        cancelInputData.TableName = DatabaseObjectName.Replace("EKR", "");
        cancelInputData.ModuleId = new DBModuleType(((ICPNUserControl)this).ModuleType).ObjectValue;
        cancelInputData.BranchFilter = true;
        return cancelInputData;
    }

    /// <summary>
    /// Slip completion params
    /// </summary>
    private IFDOfSlipCompleteParams GetSlipCompletionParams()
    {
        // Apart from the slip number, table name and module, the flag letters below are fixed for
        // every completion.
        IFDOfSlipCompleteParams completionParams = new IFDOfSlipCompleteParams();
        // SlipType.Received gives OpNo 2; any other slip type, such as Issued, gives 3.
        completionParams.OpNo = SlipType == SlipType.Received ? 2 : 3;
        completionParams.TableName = DatabaseObjectName.Replace("EKR", "");
        completionParams.Module = new DBModuleType(((ICPNUserControl)this).ModuleType).ObjectValue;
        completionParams.AccDetail = "H";
        completionParams.TL = "E";
        completionParams.Bank = "H";
        completionParams.ColGIssuedFromCus = "E";
        completionParams.CusDetail = "H";
        completionParams.HarAcikList = new string[] { "-", "-" };
        completionParams.Project = "H";
        completionParams.RecordDate = "H";
        completionParams.DoWarn = false;
        completionParams.VoucherNo = rcceSlipNo.Value.ToString();
        return completionParams;
    }

    private IFDOfSlipCompletion GetSlipCompletionData()
    {
        return SlipCompletion.GetInputDataDAL();
    }

    /// <summary>
    /// UpdateCurLedAcc decides the BLL method: true calls SlipCompleteWithAcc, false calls
    /// SlipCompleteWithoutAcc, both with the same two arguments. The caller treats an empty
    /// returned string as success and shows any other text as the message.
    /// </summary>
    private string CompleteSlip(IFDOfSlipCompletion completionInputData, IFDOfSlipCompleteParams completionParams)
    {
        if (completionInputData.UpdateCurLedAcc)
        {
            return (string)InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CheckPromissoryNotes.SLIP_COMPLETION_BLL, "SlipCompleteWithAcc", new object[] { completionInputData, completionParams });
        }
        return (string)InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CheckPromissoryNotes.SLIP_COMPLETION_BLL, "SlipCompleteWithoutAcc", new object[] { completionInputData, completionParams });
    }

    /// <summary>
    /// Called from DoBeforeNavigate and Items_OnCreateSlipROPObject so the data source targets the
    /// current document's persistent object.
    /// </summary>
    private void PrepareDataSource()
    {
        DataSource.ROPGuid = DocumentUniqueID;
    }

    /// <summary>
    /// Calls a public method named CheckSlip on UIObject by reflection and casts its result to
    /// bool; if no such public method exists GetMethod returns null and Invoke throws
    /// NullReferenceException.
    /// </summary>
    private bool SlipExist(string slipNo)
    {
        System.Reflection.MethodInfo method = UIObject.GetType().GetMethod("CheckSlip");
        return (bool)method.Invoke(UIObject, new object[] { slipNo });
    }

    /// <summary>
    /// Answers the grid's request for the current party codes with the raw text of the two party
    /// editors.
    /// </summary>
    private void OnGetMasterData(GetMasterDataEventArgs args)
    {
        args.RecievedFrom = rcteReceivedFrom.Text;
        args.IssuedTo = rcteIssuedTo.Text;
    }

    /// <summary>
    /// Order matters: inputs are read from the completion view, the data source is pointed at the
    /// document GUID, the working persistent object is deleted with DeleteROP, and only then is the
    /// BLL called. Whatever the result, the form is reset to a new slip and the grid view, and a
    /// non-empty result replaces the success text.
    /// </summary>
    private void SlipCompletion_OnCompleteSlipClickedHandler()
    {
        IFDOfSlipCompletion completionInputData = GetSlipCompletionData();
        IFDOfSlipCompleteParams completionParams = GetSlipCompletionParams();
        completionInputData.CheckTotal = completionParams.Amount;
        DataSource.ROPGuid = DocumentUniqueID;
        DataSource.Navigate(DBNavigation.DeleteROP);
        string slipCompletionResult = CompleteSlip(completionInputData, completionParams);
        WebModal.ShowInfo(up.ContentTemplateContainer, WarningCaption, RCCoreLib.Assigned(slipCompletionResult) ? slipCompletionResult : SlipCompletedStr);
        DataSource.Navigate(DBNavigation.New);
        Items.NewRecord();
        mv.SetActiveView(vCItemsGrid);
    }

    /// <summary>
    /// Returns to the grid view without saving or resetting anything.
    /// </summary>
    private void SlipCompletion_OnCancelCompleteClickedHandler()
    {
        mv.SetActiveView(vCItemsGrid);
    }

    /// <summary>
    /// Raised by the persistence control when a saved object is picked; the slip is opened by that
    /// object's GUID.
    /// </summary>
    private void OP_OnLoadPersistentObject(Guid objectID)
    {
        NavigateSlipByGuid(objectID.ToString());
    }

    /// <summary>
    /// Only when the deleted object is the open document does the form move to a new slip; any
    /// other deletion leaves it as it is.
    /// </summary>
    private void OP_OnDeletePersistentObject(Guid objectID)
    {
        if (RCCoreLib.Assigned(DocumentUniqueID) && objectID == new Guid(DocumentUniqueID))
            NavigateNewSlip();
    }

    #endregion

    #region LANCOR and internal events

    /// <summary>
    /// Handlers are attached on every request because the control instances are created anew for
    /// each request and lose earlier subscriptions.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        PrepareIDataAwareComponents();
        SlipCompletion.OnCancelCompleteClickedHandler += SlipCompletion_OnCancelCompleteClickedHandler;
        SlipCompletion.OnCompleteSlipClickedHandler += SlipCompletion_OnCompleteSlipClickedHandler;
        grid.OnGetMasterData += OnGetMasterData;
        OP.OnDeletePersistentObject += OP_OnDeletePersistentObject;
        OP.OnLoadPersistentObject += OP_OnLoadPersistentObject;
        DataSource.OnDataChange += DataSource_OnDataChange;
    }

    /// <summary>
    /// Makes the persistence control select saved objects by this form's business key.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        OP.BusinessKey = BusinessKey;
        OP.DataSelectionType = DataSelectionTypes.BusinessKey;
    }

    /// <summary>
    /// Wires the data source's invoke and change events and the grid's persistent-object events
    /// that keep DocumentUniqueID in step.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        DataSource.OnDataChange += DataSource_OnDataChange;
        DataSource.OnBeforeInvoke += DataSource_OnBeforeInvoke;
        DataSource.OnAfterDataChange += DataSource_OnAfterDataChange;
        Items.OnROPGuidChanged += Items_OnROPGuidChanged;
        Items.OnCreateSlipROPObject += Items_OnCreateSlipROPObject;
    }

    /// <summary>
    /// Registers the message resources in the "messages" group under short code names next to the
    /// group caption of dgMaster.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        LangBag.AddControlPropRes(dgMaster, new LanguageResource(4491), "GroupCaption");
        LangGrp msgLangGrp = LangBag.AddGroup("messages");
        msgLangGrp.AddCodeRes("Warning", lr_Warning);
        msgLangGrp.AddCodeRes("NoSlipItems", lr_NoSlipItems);
        msgLangGrp.AddCodeRes("SlipCompleted", lr_SlipCompleted);
        msgLangGrp.AddCodeRes("SlipCanceled", lr_SlipCanceled);
        msgLangGrp.AddCodeRes("Ok", lr_ResOk);
        msgLangGrp.AddCodeRes("Cancel", lr_ResCancel);
        msgLangGrp.AddCodeRes("SlipCancelConfirm", lr_SlipCancelConfirm);
        msgLangGrp.AddCodeRes("SlipCancelModalCap", lr_SlipCancelModalCap);
        msgLangGrp.AddCodeRes("SlipUnCompletedWarn", lr_SlipUnCompletedWarn);
    }

    /// <summary>
    /// Resolves each message resource to text once and stores it in ViewState for later postbacks.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        WarningCaption = LanguageBagExtender.GetCaption(lr_Warning);
        NoSlipItemsStr = LanguageBagExtender.GetCaption(lr_NoSlipItems);
        SlipCompletedStr = LanguageBagExtender.GetCaption(lr_SlipCompleted);
        SlipCanceledStr = LanguageBagExtender.GetCaption(lr_SlipCanceled);

        LangOK = LanguageBagExtender.GetCaption(lr_ResOk);
        LangCancel = LanguageBagExtender.GetCaption(lr_ResCancel);
        SlipCancelConfirmStr = LanguageBagExtender.GetCaption(lr_SlipCancelConfirm);
        SlipCancelModalCap = LanguageBagExtender.GetCaption(lr_SlipCancelModalCap);
        SlipUnCompletedWarn = LanguageBagExtender.GetCaption(lr_SlipUnCompletedWarn);
    }

    /// <summary>
    /// The complete button shows only while the view at index 0 is active; a client function
    /// cancels its click when the validation group 'CheckPNoteSlipRegistration' fails.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        rcimgCompleteSlip.Visible = mv.ActiveViewIndex == 0;

        ScriptManager.RegisterClientScriptBlock(this, typeof(System.Web.UI.Page), "ValidateGroupOnClick",
           "function ValidateGroupOnClick(sender, e){if(!Page_ClientValidate('CheckPNoteSlipRegistration'))e.Cancel=true;}", true);

        // A click handler already set on the button is kept; only an empty one is replaced with
        // the validator.
        if (rcimgCompleteSlip.ClientSideEvents.Click == string.Empty)
            rcimgCompleteSlip.ClientSideEvents.Click = "ValidateGroupOnClick";
        // A value change in either party editor clicks the hidden button from script, so its
        // server-side click runs ReceivedIssuedCodeChanged.
        rcteReceivedFrom.ClientSideEvents.ValueChange = rcteIssuedTo.ClientSideEvents.ValueChange = string.Format("var o=$get('{0}'); if(o) o.click();", btnReceivedIssuedCodeChanged.ClientID);
    }

    /// <summary>
    /// Completion needs at least one item row. The header is saved under the document GUID, the
    /// completion view is shown with defaults, and UpdateCurLedAcc starts as true so CompleteSlip
    /// picks SlipCompleteWithAcc unless the user changes it. The base date comes from the issued
    /// date for Issued slips and from the received date otherwise; a null value gives
    /// DateTime.MinValue.
    /// </summary>
    protected void CompleteSlip_Click(object sender, ButtonEventArgs e)
    {
        if (Items.RowCount > 0)
        {
            DataSource.ROPGuid = DocumentUniqueID;
            DataSource.Navigate(DBNavigation.ApplyChanges);
            mv.SetActiveView(vSC);
            SlipCompletion.DoSetDefaultData(new IFDOfSlipCompletion
            {
                CuAccRepCode = "",
                IntegRecordDate = DateTime.Now,
                ReportCode = "",
                WTotalBaseDate = Convert.ToDateTime(SlipType == SlipType.Issued ? rcdcIssuedDate.Value : rcdcReceivedDate.Value),
                SlipPrint = false,
                PrivateSlipPrint = false,
                Split = false,
                PrintExplanation = false,
                UpdateCurLedAcc = true
            });
            // The total shown in the completion view is computed by the BLL from the saved
            // document, not from the grid.
            SlipCompletion.TotalAmount = (double)InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CheckPromissoryNotes.SLIP_COMPLETION_BLL, "GetSlipAmount", DocumentUniqueID);
        }
        else
        {
            mv.SetActiveView(vCItemsGrid);
            WebModal.ShowInfo(up.ContentTemplateContainer, WarningCaption, NoSlipItemsStr);
        } // cek senedi olmadan tamamlama onaylanmaz
    }

    protected void CancelSlip_Click(object sender, ButtonEventArgs e)
    {
        // The OK button posts back to this control with DO_CANCEL; the cancel itself only runs in
        // RaisePostBackEvent after that confirmation.
        WebModal.ShowQuestion(up.ContentTemplateContainer,
                              SlipCancelModalCap,
                              SlipCancelConfirmStr,
                              new Button() { ID = "ok", Text = LangOK, CausesValidation = false },
                              new Button() { ID = "cancel", Text = LangCancel, CausesValidation = false },
                              Page.ClientScript.GetPostBackEventReference(this, DO_CANCEL),
                              string.Empty);
    }

    /// <summary>
    /// ReceivedSlipCancel handles SlipType.Received; every other slip type goes to
    /// IssuedSlipCancel.
    /// </summary>
    protected string DoCancelSlip(IFDOfSlipCancel cancelInputData)
    {
        if (SlipType == SlipType.Received)
        {
            return (string)InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CheckPromissoryNotes.SLIP_CANCEL_BLL, "ReceivedSlipCancel", new object[] { cancelInputData });
        }
        return (string)InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CheckPromissoryNotes.SLIP_CANCEL_BLL, "IssuedSlipCancel", new object[] { cancelInputData });
    }

    /// <summary>
    /// An empty number starts a new slip. While inserting, a known number opens that slip and an
    /// unknown one gives a fresh blank record; while browsing, an unknown number leaves the current
    /// record loaded. The typed number is then written back, so a new slip keeps it, e.g. typing an
    /// unused "105" on a new slip leaves "105" in a blank header.
    /// </summary>
    protected void SlipNo_ValueChange(object sender, ValueChangeEventArgs e)
    {
        string slipNo = e.Value.ToString();
        if (RCCoreLib.NotAssigned(slipNo))
            NavigateNewSlip();
        else if (DataSource.DataState == RCDataState.Insert)
        {
            if (SlipExist(slipNo))
                NavigateSlip(slipNo);
            else
                NavigateNewSlip();
        } // yeni slip numarası
        else
        {
            if (SlipExist(slipNo))
            {
                NavigateSlip(slipNo);
            }
        }
        rcceSlipNo.Text = slipNo;
        mv.SetActiveView(vCItemsGrid);
        rcceSlipNo.Focus();
    }

    /// <summary>
    /// The grid gets the issued-to code for Issued slips and the received-from code for any other
    /// type; a null editor value throws NullReferenceException.
    /// </summary>
    protected void ReceivedIssuedCodeChanged(object sender, EventArgs e)
    {
        grid.DoSetCustomerCode(SlipType == SlipType.Issued ? rcteIssuedTo.Value.ToString() : rcteReceivedFrom.Value.ToString());
    }

    /// <summary>
    /// Every navigation first takes the current document GUID, whatever its type.
    /// </summary>
    public void DoBeforeNavigate(DBNavigation navigationType)
    {
        PrepareDataSource();
    }

    /// <summary>
    /// Every navigation ends on the grid view. ApplyChanges shows the not-completed warning and
    /// starts a new slip, Delete also removes the persistent object, browsing moves and FindKey
    /// refill the grid, and other types change nothing more.
    /// </summary>
    public void DoAfterNavigate(DBNavigation navigationType)
    {
        mv.SetActiveView(vCItemsGrid);
        switch (navigationType)
        {
            case DBNavigation.ApplyChanges:
                WebModal.ShowInfo(up.ContentTemplateContainer, WarningCaption, SlipUnCompletedWarn);
                DataSource.Navigate(DBNavigation.New);
                Items.NewRecord();
                break;
            case DBNavigation.Delete:
                DataSource.Navigate(DBNavigation.DeleteROP);
                Items.NewRecord();
                break;
            case DBNavigation.New:
                Items.NewRecord();
                break;
            case DBNavigation.First:
            case DBNavigation.Prior:
            case DBNavigation.Next:
            case DBNavigation.Last:
            case DBNavigation.FindKey:
                Items.Fill(ActiveSlipNo);
                break;
        }
    }

    /// <summary>
    /// Raised by the grid before it saves its first item; only a header still in Insert state is
    /// applied, and its new GUID is returned so the items attach to it.
    /// </summary>
    private void Items_OnCreateSlipROPObject(CreateSlipROPObjectEventArgs args)
    {
        if (DataSource.DataState == RCDataState.Insert)
        {
            PrepareDataSource();
            DataSource.Navigate(DBNavigation.ApplyChanges);
            args.CreatedUniqueID = DocumentUniqueID;
        }
    }

    /// <summary>
    /// Guid.Empty becomes an empty string instead of the all-zero GUID text.
    /// </summary>
    private void Items_OnROPGuidChanged(ROPGuidChangedEventArgs args)
    {
        DocumentUniqueID = args.ROPGuid == Guid.Empty ? string.Empty : args.ROPGuid.ToString();
    }

    /// <summary>
    /// Normal state means a browsed, stored slip and Insert means a new one; other states leave
    /// ActiveSlipNo as it was.
    /// </summary>
    private void DataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        switch (currentState)
        {
            case RCDataState.Normal:
                // A browsed slip is a stored one. Its number comes from the BORDRONO column of the
                // first row. It is empty when the table is null or has no rows.
                ActiveSlipNo = RCCoreLib.Assigned(dataTable) && dataTable.Rows.Count > 0 ? dataTable.Rows[0]["BORDRONO"].ToString() : string.Empty;
                break;
            case RCDataState.Insert:
                // A new slip has no stored number.
                ActiveSlipNo = string.Empty;
                break;
        }

        // Cancel is offered only for a slip number that exists and when the permission set chosen
        // by slip type allows query; the checks stop at the first false one.
        rcimgCancelSlip.Visible = RCCoreLib.Assigned(ActiveSlipNo) && SlipExist(ActiveSlipNo) &&
            ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, ModuleId, SlipType == SlipType.Received ? 11 : 12).AllowQuery;
    }

    /// <summary>
    /// Copies the data source's GUID back after every change, the reverse of
    /// DataSource_OnBeforeInvoke, so both keep the same record.
    /// </summary>
    private void DataSource_OnAfterDataChange(RCDataState currentState, DataTable dataTable)
    {
        DocumentUniqueID = DataSource.ROPGuid;
    }

    private void DataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        DataSource.ROPGuid = DocumentUniqueID;
        // Hashtable.Add throws ArgumentException if "MemberName" is already present.
        allParams.Add("MemberName", "");
    }
    #endregion
    #region ICPNUserControl implementations

    /// <summary>
    /// These properties hide the base ones with new, so each setter also pushes the value to the
    /// grid; a set through a base-class reference skips the grid, and every setter needs grid to
    /// exist.
    /// </summary>
    public new string DatabaseObjectName
    {
        get => base.DatabaseObjectName;
        set { base.DatabaseObjectName = value; Items.DatabaseObjectName = value; }
    }
    public new RCDataSource DataSource
    {
        get => base.DataSource;
        set { base.DataSource = value; Items.DataSource = value; }
    }
    public new ModuleType ModuleType
    {
        get => base.ModuleType;
        set { base.ModuleType = value; Items.ModuleType = value; }
    }
    public new SlipType SlipType
    {
        get => base.SlipType;
        set { base.SlipType = value; Items.SlipType = value; }
    }
    public new Dorlevel.DAL.Core.B2B.Reports.PlaceType PlaceType
    {
        get => base.PlaceType;
        set { base.PlaceType = value; Items.PlaceType = value; }
    }
    public new string BusinessKey
    {
        get => base.BusinessKey;
        set { base.BusinessKey = value; Items.BusinessKey = value; }
    }

    #endregion

    #region IPostBackEvent
    /// <summary>
    /// Because the class lists IPostBackEventHandler itself, ASP.NET calls this method and not the
    /// hidden base one. Arguments other than DO_CANCEL are ignored, and a null argument throws. An
    /// empty cancel result shows the cancelled text and resets to a new slip; any other result is
    /// shown and the slip stays open.
    /// </summary>
    public new void RaisePostBackEvent(string eventArgument)
    {
        if (eventArgument.Equals(DO_CANCEL, StringComparison.InvariantCultureIgnoreCase))
        {
            string slipCancelResult = string.Empty;
            slipCancelResult = DoCancelSlip(GetSlipCancelData());
            WebModal.ShowInfo(up.ContentTemplateContainer, WarningCaption, RCCoreLib.Assigned(slipCancelResult) ? slipCancelResult : SlipCanceledStr);
            if (RCCoreLib.NotAssigned(slipCancelResult))
            {
                DataSource.Navigate(DBNavigation.New);
                Items.NewRecord();
                mv.SetActiveView(vCItemsGrid);
            }
        }
    }
    #endregion
}
