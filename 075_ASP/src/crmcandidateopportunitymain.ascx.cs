/*
 * Edits one candidate or opportunity record of a single customer, bound to an RCDataSource that
 * the host hands over through OnGetDataSource. The host first sets the callback properties, then
 * calls InitControls to fill the owner, activity and sale-level lists and the privacy and currency
 * defaults, and ActivateControl to filter by customer and navigate. During data-source operations,
 * OnDataChange pushes the current row into the controls and works out read-only state,
 * OnGetPostDataTable adds columns taken from the controls on save, and OnBeforeNavigate raises
 * missing-lookup messages. Values needed across postbacks live in ViewState and hidden fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using AjaxControlToolkit;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.CRM;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.WEB.UI.Editors;

[BWFModule(42)]
[BWFProgram(-1)]
public class CRMCandidateOpportunityBase : RCBusinessUserControl
{
    #region Controls
    protected LanguageBagExtender RCLanBagExt;
    /// <summary>
    /// Customer and record codes sit in hidden fields, so they come back with each postback in the
    /// posted form.
    /// </summary>
    protected HiddenField hdnCustomerCode;
    protected HiddenField HdnCode;
    protected RCLabel RCCodeLbl;
    protected RCTextEdit RCCodeTxt;
    /// <summary>
    /// Row around the code editor; ArrangeCodeField shows it only while Code is non-empty.
    /// </summary>
    protected HtmlTableRow codeArea;
    protected RCLabel RCOwnerLbl;
    protected RCComboBox RCOwnerCombo;
    protected RCLabel lblAuthorizedPerson;
    protected RCAuthorizedPersonCombo comboAuthorizedPerson;
    protected RCLabel RCActLbl;
    protected RCComboBox RCActCombo;
    protected RCLabel RCSaleLevelLbl;
    protected RCLabel RCLossPaneLbl;
    protected RCRadioButtonList RCRdgLossCause;
    protected RequiredFieldValidator RqfLossCause;
    protected AccordionPane LossCausePane;
    protected RCLabel RCOtherPaneLbl;
    protected RCRadioButtonList RCRdgOthers;
    protected RequiredFieldValidator RqfOthers;
    protected AccordionPane OthersPane;
    /// <summary>
    /// Pane index 0 is read as the loss-cause list (RCRdgLossCause); any other index is read as the
    /// RCRdgOthers list.
    /// </summary>
    protected Accordion SalesLvlAcc;
    protected RCLabel RCCloseDateLbl;
    protected RCDateChooser RCCloseDateVal;
    protected RCLabel RCProbLbl;
    protected RCComboBox RCProbCmb;
    protected RCLabel RCSaleValueLbl;
    protected RCNumericEdit RCSaleValueEdt;
    protected RCLabel RCFXTypeLbl;
    protected RCDBLabel RCFXTypeDLbl;
    protected RCLabel lblSalesScaledWorth;
    protected RCDBNumberLabel numLBLSalesScaledWorth;
    protected RCLabel RCDescLbl;
    protected RCMultiLineEdit RCDescMEdt;
    protected PrivacySelectionPan pnlPrivacy;
    protected Panel pnlmain;
    protected DGroup DGMain;
    #endregion Controls

    #region Private Fields
    /// <summary>
    /// Host-supplied callbacks. fOnGetDefaultCode, fOnGetDataSource, fOnGetGroupImage,
    /// fOnPrivatePanelVisible, fOnGetDefaultPrivate, fOnGetDefaultType, fOnGetGroupInfoShare and
    /// fOnGetGroupDescription are invoked without a null check, so they must be set before the code
    /// paths that use them run.
    /// </summary>
    private GetDefaultCode fOnGetDefaultCode;
    private GetDefaultPrivate fOnGetDefaultPrivate;
    private GetDefaultType fOnGetDefaultType;
    private GetGroupDescription fOnGetGroupDescription;
    private GetGroupImage fOnGetGroupImage;
    private PrivatePanelVisible fOnPrivatePanelVisible;
    private GetGroupInfoShare fOnGetGroupInfoShare;
    private GetDataSource fOnGetDataSource;
    /// <summary>
    /// Refreshed in DoFormLoad and again at the start of each data change.
    /// </summary>
    private RCDataSource FActiveDataSource;
    private DataChanged fOnDataChanged;
    private GetAssertionMessage fOnGetAssertionMessage;
    private GetRecordStatus fOnGettingRecordStatus;
    private CodeLookUpFilter fOnCodeLookUpFilter;
    private CodeChange fOnCodeChanged;
    /// <summary>
    /// Plain field, so it is not kept across postbacks; it is recomputed on every data change by
    /// CheckUserRights and the record status.
    /// </summary>
    private bool isRecReadOnly;
    #endregion Private Fields

    #region Private Consts For Language Res
    /// <summary>
    /// Resolved to text once in DoFormCreate and kept in ViewState through the LangRes* properties.
    /// </summary>
    private readonly LanguageResource ERROR_DIFF = new LanguageResource(42, 1636);
    private readonly LanguageResource RECORD_CANNOT_UPDATE = new LanguageResource(42, 1942);
    private readonly LanguageResource REC_STATUS = new LanguageResource(42, 151);
    private readonly LanguageResource CLOSED = new LanguageResource(42, 185);
    private readonly LanguageResource SOLD = new LanguageResource(42, 1252);
    private readonly LanguageResource LOST = new LanguageResource(42, 1253);
    private readonly LanguageResource QUALIFIED = new LanguageResource(42, 1254);
    #endregion Private Consts For Language Res


    #region Protected Properties To Common

    protected new DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }

    protected new ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }
    #endregion Protected Properties To Common

    #region Private Properties

    /// <summary>
    /// Stored as "1" or "0" under a key prefixed with the control ID, so several instances on one
    /// page keep separate flags; a missing entry reads as false.
    /// </summary>
    private bool IsVisible
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState[ID + "IsVisible"]) ? ViewState[ID + "IsVisible"].ToString() == "1" : false;
        }
        set
        {
            ViewState[ID + "IsVisible"] = value ? "1" : "0";
        }
    }

    public bool IsRecReadOnly
    {
        get { return isRecReadOnly; }
        set { isRecReadOnly = value; }
    }

    /// <summary>
    /// Name of the key column. It is used to index the data row and to read and write the generated
    /// code, and OnInit copies it into RCCodeTxt.DataField, so it must already hold its value by
    /// then.
    /// </summary>
    private string DField
    {
        get { return RCCoreLib.Assigned(ViewState["DField"]) ? ViewState["DField"].ToString() : string.Empty; }
        set { ViewState["DField"] = value; }
    }

    /// <summary>
    /// Currency type from the CRM parameters, set by SetFXName and posted as DOVIZTIPI; it is 0
    /// when no parameters were found.
    /// </summary>
    private int FXTypeValue
    {
        get { return RCCoreLib.Assigned(ViewState["FXTypeValue"]) ? Convert.ToInt32(ViewState["FXTypeValue"]) : 0; }
        set { ViewState["FXTypeValue"] = value; }
    }
    #endregion Private Properties

    #region Public Properties
    public string CustomerCode { get { return hdnCustomerCode.Value; } set { hdnCustomerCode.Value = value; } }

    public string Code { get { return HdnCode.Value; } set { HdnCode.Value = value; } }

    /// <summary>
    /// Filled once by SetOwnerInfo from the current CRM user; on insert, InternalSetOwnerInfo
    /// copies it into the owner combo.
    /// </summary>
    public string CRMUserCode
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["CRMUserCode"]) ? ViewState["CRMUserCode"].ToString() : string.Empty; }
        set { ViewState["CRMUserCode"] = value; }
    }

    public string CRMUserName
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["CRMUserName"]) ? ViewState["CRMUserName"].ToString() : string.Empty; }
        set { ViewState["CRMUserName"] = value; }
    }

    /// <summary>
    /// Reads and writes the owner combo's selected value directly.
    /// </summary>
    public string UserCode { get { return RCOwnerCombo.SelectedValue; } set { RCOwnerCombo.SelectedValue = value; } }

    public bool Enabled { get { return pnlmain.Enabled; } set{ pnlmain.Enabled = value; } }

    #endregion Public Properties

    #region Public Events
    /// <summary>
    /// The handler returns the user's view right for the data source; CheckUserRights treats Read
    /// as read-only.
    /// </summary>
    public event DataChanged OnDataChanged
    {
        add { fOnDataChanged += value; }
        remove { fOnDataChanged -= value; }
    }

    public event GetAssertionMessage OnGettingAssertionMessage
    {
        add { fOnGetAssertionMessage += value; }
        remove { fOnGetAssertionMessage -= value; }
    }

    public event GetRecordStatus OnGettingRecordStatus
    {
        add { fOnGettingRecordStatus += value; }
        remove { fOnGettingRecordStatus -= value; }
    }

    /// <summary>
    /// Plain property, not an event, so assigning it replaces any earlier handler.
    /// </summary>
    public CodeLookUpFilter OnCodeLookUpFilter { get { return fOnCodeLookUpFilter; } set { fOnCodeLookUpFilter = value; } }

    /// <summary>
    /// Raised after every data change with the current Code and CustomerCode, including empty
    /// values.
    /// </summary>
    public event CodeChange OnCodeChanged
    {
        add { fOnCodeChanged += value; }
        remove { fOnCodeChanged -= value; }
    }
    #endregion Public Events

    #region Private Properties
    private string ErrorDifferentCustomer { get { return RCCoreLib.Assigned(ViewState["ErrorDifferentCustomer"]) ? ViewState["ErrorDifferentCustomer"].ToString() : string.Empty; } set { ViewState["ErrorDifferentCustomer"] = value; } }
    /// <summary>
    /// LangResCanNotUpdate is used as a format string with Code as its only argument.
    /// </summary>
    private string LangResCanNotUpdate { get { return RCWEBCoreLib.GetValue<string>(ViewState, "fCanNotUpdate", string.Empty); } set { ViewState["fCanNotUpdate"] = value; } }
    private string LangResStatus { get { return RCWEBCoreLib.GetValue<string>(ViewState, "fStatus", string.Empty); } set { ViewState["fStatus"] = value; } }
    private string LangResClosed { get { return RCWEBCoreLib.GetValue<string>(ViewState, "fClosed", string.Empty); } set { ViewState["fClosed"] = value; } }
    private string LangResSold { get { return RCWEBCoreLib.GetValue<string>(ViewState, "fSold", string.Empty); } set { ViewState["fSold"] = value; } }
    private string LangResLost { get { return RCWEBCoreLib.GetValue<string>(ViewState, "fLost", string.Empty); } set { ViewState["fLost"] = value; } }
    private string LangResQualified { get { return RCWEBCoreLib.GetValue<string>(ViewState, "fQualified", string.Empty); } set { ViewState["fQualified"] = value; } }


    #endregion Private Properties

    #region Private Methods
    /// <summary>
    /// Limits the code lookup to this customer's open records (CARI_KOD = customer AND DURUM =
    /// 'O'). The host callback then sees, and may change, that filter.
    /// </summary>
    private void OnLookUpFilter(LookUpFilterEventArgs args)
    {
        args.Filter = GetCandOppSQLFilterForOpenState(CustomerCode);
        if (RCCoreLib.Assigned(fOnCodeLookUpFilter)) fOnCodeLookUpFilter(args);
    }

    private void FActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        // The data source is fetched again through the callback, so a null return from the host
        // makes the later DataTable accesses fail.
        FActiveDataSource = GetCurrentDataSource();

        switch (currentState)
        {
            case RCDataState.Normal:
                if (RCCoreLib.Assigned(dataTable) && RCCoreLib.Assigned(dataTable.Rows) && dataTable.Rows.Count > 0)
                {
                    // Shown record: the key, customer and sale-level columns of row 0 are copied
                    // into the hidden fields and lists.
                    Code = dataTable.Rows[0][DField].ToString();
                    CustomerCode = dataTable.Rows[0]["CARI_KOD"].ToString();
                    SalesLvlAcc.SelectedIndex = dataTable.Rows[0]["SATASAMAKOD"].ToString() == "0" ? 0 : 1; 
                    // Both lists go back to their first item before one is set, so the unused list
                    // does not keep a selection from the previous record.
                    ClearSaleLevelRadios();
                    if (SalesLvlAcc.SelectedIndex == 0)
                        RCRdgLossCause.SelectedValue = dataTable.Rows[0]["KAYIPNEDENKOD"].ToString();
                    else
                        RCRdgOthers.SelectedValue = dataTable.Rows[0]["SATASAMAKOD"].ToString();
                    // GIZLI "E" checks the hidden-record box; any other value clears it.
                    pnlPrivacy.GetisHiddenRecCheckBoxObj().Checked = dataTable.Rows[0]["GIZLI"].ToString() == "E";
                    // An empty KAYITDEGTIP falls back to "W" in the access-type combo.
                    pnlPrivacy.GetAccessTypeComboBoxObj().SelectedValue = dataTable.Rows[0]["KAYITDEGTIP"].ToString() != string.Empty ? dataTable.Rows[0]["KAYITDEGTIP"].ToString() : "W";
                }
                break;
            case RCDataState.Insert:
                // New record: a code is generated by the host callback only when a customer is
                // known; otherwise Code stays empty and ArrangeCodeField hides the code row.
                if (RCCoreLib.NotAssigned(CustomerCode))
                    Code = "";
                else
                    Code = fOnGetDefaultCode(CustomerCode);
                
                ArrangeCodeField();
                // Writes the generated code into the new row's key column as well as the text box,
                // so the posted row carries it.
                FActiveDataSource.DataTable.Rows[0][DField] = Code;
                RCCodeTxt.Text = Code;
                // The owner of a new record defaults to the current CRM user.
                InternalSetOwnerInfo();
                SalesLvlAcc.SelectedIndex = dataTable.Rows[0]["SATASAMAKOD"].ToString() == "0" ? 0 : 1;
                if (SalesLvlAcc.SelectedIndex == 0)
                {
                    // When SATASAMAKOD is "0" but KAYIPNEDENKOD is empty, pane 1 is shown instead
                    // of an empty loss-cause choice.
                    if (!dataTable.Rows[0]["KAYIPNEDENKOD"].ToString().Equals(string.Empty))
                        RCRdgLossCause.SelectedValue = dataTable.Rows[0]["KAYIPNEDENKOD"].ToString();
                    else
                        SalesLvlAcc.SelectedIndex = 1;
                }
                else
                    RCRdgOthers.SelectedValue = dataTable.Rows[0]["SATASAMAKOD"].ToString();
                break;
        }

        if(RCCoreLib.Assigned(fOnCodeChanged))
            fOnCodeChanged(Code, CustomerCode);
        
        // Rights are set first and the status check below can only add read-only (|=). For
        // example, a user with write rights on a row whose DURUM is 'S' still ends up read-only
        // and sees the closed-record alert. Swapping the two steps would let the rights check
        // clear the status result.
        CheckUserRights();
        if (RCCoreLib.Assigned(FActiveDataSource.DataTable) && FActiveDataSource.DataTable.Rows.Count > 0)
        {
            CRMAdayFirsatStatus recStatus = CheckRecordStatus(FActiveDataSource.DataTable.Rows[0]);
            if (RCCoreLib.Assigned(fOnGettingRecordStatus))
                fOnGettingRecordStatus(recStatus);
            IsRecReadOnly |= recStatus != CRMAdayFirsatStatus.Open;
            ShowRecordStatusInfo(recStatus);
        }
    }

    /// <summary>
    /// Adds columns that are not bound to editors to the row being saved. Hashtable.Add throws on a
    /// key that is already present, so each key is added at most once here.
    /// </summary>
    private void FActiveDataSource_OnGetPostDataTable(System.Collections.Hashtable AdditionalColumnsAndValues)
    {
        // With no code yet, one is generated and sent under the key column; an existing code is
        // not added here.
        if (RCCoreLib.NotAssigned(Code))
        {
            Code = fOnGetDefaultCode(CustomerCode); 
            AdditionalColumnsAndValues.Add(DField, Code);
        }

        AdditionalColumnsAndValues.Add("CARI_KOD", CustomerCode);

        // Loss pane: SATASAMAKOD "0" plus the chosen loss cause. Others pane: only the chosen sale
        // level, with no KAYIPNEDENKOD.
        if (SalesLvlAcc.SelectedIndex == 0)
        {
            AdditionalColumnsAndValues.Add("SATASAMAKOD", "0");
            AdditionalColumnsAndValues.Add("KAYIPNEDENKOD", RCRdgLossCause.SelectedValue);
        }
        else
            AdditionalColumnsAndValues.Add("SATASAMAKOD", RCRdgOthers.SelectedValue);

        AdditionalColumnsAndValues.Add("DOVIZTIPI", FXTypeValue);
        // Privacy columns are sent only while the panel is shown; a hidden record sends GIZLI "E"
        // and no KAYITDEGTIP.
        if (pnlPrivacy.Visible)
        {
            if (!pnlPrivacy.GetisHiddenRecCheckBoxObj().Checked)
            {
                AdditionalColumnsAndValues.Add("GIZLI", "H");
                AdditionalColumnsAndValues.Add("KAYITDEGTIP", pnlPrivacy.GetAccessTypeComboBoxObj().SelectedValue);
            }
            else
                AdditionalColumnsAndValues.Add("GIZLI", "E");
        }

    }

    /// <summary>
    /// Runs only for navigation to the first row. The host's message is placed before this
    /// control's own lookup messages.
    /// </summary>
    private void FActiveDataSource_OnBeforeNavigate(RCDataSource dataSource, BeforeNavigationEventArgs eventArgs)
    {
        string msg;
        if (eventArgs.DBNavigation == DBNavigation.First)
        {
            msg = string.Empty;
            if (RCCoreLib.Assigned(fOnGetAssertionMessage))
                msg += fOnGetAssertionMessage();
            msg += GetAssertMessageForActAndLoss();
            // RCCoreLib.Assert receives whether any message was collected, together with the
            // combined text.
            RCCoreLib.Assert(RCCoreLib.Assigned(msg), msg);
        }
    }
    #endregion Private Methods

    /// <summary>
    /// Builds a message for each missing lookup list: one if there are no marketing activities, one
    /// if both sale-level lists are empty. The result is empty when everything is present.
    /// </summary>
    private string GetAssertMessageForActAndLoss()
    {
        string msg = string.Empty;
        if (RCActCombo.Items.Count == 0)
            msg += CRMHelper.ErrorMessage.MarketingActivityNotFound(Page);
        if (RCRdgLossCause.Items.Count == 0 && RCRdgOthers.Items.Count == 0)
            msg += CRMHelper.ErrorMessage.SalesStageNotFound(Page);
        return msg;
    }

    #region Common Methods
    private string GetFXName(byte fxtype)
    {
        return base.InvokeBll(Catalogs.DM.Common.KUR_DM, "GetFXName", fxtype).ToString();
    }

    /// <summary>
    /// The BLL result is cast with as, so a non-Hashtable result comes back as null, which
    /// FillOwnerCombo treats as no users.
    /// </summary>
    private Hashtable GetCRMUsers(CRMRightControlType rightControlType)
    {
        return base.InvokeBll(Catalogs.BLL.Core.CRM.CRM_USERS, "GetCrmUsers", rightControlType) as Hashtable;
    }

    /// <summary>
    /// Looks up the current CRM user only while CRMUserCode is empty; after that, ViewState keeps
    /// the code and name across postbacks.
    /// </summary>
    private void SetOwnerInfo()
    {
        if (CRMUserCode == string.Empty)
        {
            CRMUsersDAL current = base.InvokeBll(Catalogs.DM.Core.CRM.CRM_KULLANP, "GetCurrentCRMUserInfo") as CRMUsersDAL;
            CRMUserCode = current.CrmUserCode;
            CRMUserName = current.UserName;
        }
    }

    /// <summary>
    /// RegisterStartupScript ignores a second registration under the same type and key "Focus" in
    /// one request, so only the first focus call takes effect.
    /// </summary>
    private void FocusOnControl(string controlId)
    {
        System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "Focus", "document.getElementById('" + controlId + "').focus();", true);
    }
    #endregion

    #region UsersFunctions

    #region DataSourceOperations

    /// <summary>
    /// Removes the first entry of the others list and then selects index 0 in both lists. This
    /// relies on FillRadioList having filled the lists first.
    /// </summary>
    private void InitRadios()
    {
        RCRdgOthers.Items.Remove(RCRdgOthers.Items[0]);
        ClearSaleLevelRadios();
    }

    /// <summary>
    /// Returns null when no host callback is set.
    /// </summary>
    private RCDataSource GetCurrentDataSource()
    {
        if (RCCoreLib.Assigned(fOnGetDataSource))
            return fOnGetDataSource();
        else
            return null;
    }

    /// <summary>
    /// A null row, or a null or DBNull DURUM, gives Open. Otherwise Convert.ToChar needs DURUM to
    /// be a single character, which GetStatusOfCandOppRecord then maps.
    /// </summary>
    private CRMAdayFirsatStatus CheckRecordStatus(DataRow row)
    {
        CRMAdayFirsatStatus result = CRMAdayFirsatStatus.Open;
        if (RCCoreLib.Assigned(row))
        {
            object status = row["DURUM"];
            if (RCCoreLib.Assigned(status) && !(status is DBNull))
            {
                char statusChr = Convert.ToChar(status);
                result = GetStatusOfCandOppRecord(statusChr);
            }
        }
        return result;
    }

    /// <summary>
    /// The order of steps matters. The key lookup runs under the customer-only filter, so a closed
    /// record of this customer can still be found by its code. The filter is then narrowed to open
    /// records for later navigation. The authorized-person combo is filled even when no data source
    /// is present.
    /// </summary>
    public void ActivateControl()
    {
        bool exists = Convert.ToBoolean(base.InvokeBll(Catalogs.DM.Core.Common.PARAM_DM, "RecordExists", Convert.ToInt16(LogonDetail.PackageSegmentValue)));
        RCCoreLib.Assert(!exists, CRMHelper.ErrorMessage.ParamsNotFound(Page));
        FillAuthorizedPersonCombo();
        if (RCCoreLib.NotAssigned(FActiveDataSource)) return;
        FActiveDataSource.Filters = GetCandOppSQLFilter(CustomerCode);
        // A known code is looked up by key; without one, the first row is opened, which fires
        // OnBeforeNavigate's lookup checks.
        if (RCCoreLib.Assigned(Code))
            FActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { Code });
        else
            FActiveDataSource.Navigate(DBNavigation.First);
        FActiveDataSource.Filters = GetCandOppSQLFilterForOpenState(CustomerCode);
    }

    /// <summary>
    /// With no rights callback, the record is always treated as read-only.
    /// </summary>
    private void CheckUserRights()
    {
        if (RCCoreLib.Assigned(fOnDataChanged))
        {
            CRMUserViewRights userRight = fOnDataChanged(this.FActiveDataSource);
            IsRecReadOnly = (userRight == CRMUserViewRights.Read);
        }
        else
            IsRecReadOnly = true;
    }

    /// <summary>
    /// Open records show nothing. Otherwise a JS alert is built as "&lt;cannot-update text
    /// formatted with Code&gt;", a line break, then "&lt;status&gt;:&lt;closed&gt;(&lt;lost,
    /// qualified or sold&gt;)". The \\n\\r in C# becomes the escape \n\r inside the JS string
    /// literal.
    /// </summary>
    private void ShowRecordStatusInfo(CRMAdayFirsatStatus recStatus)
    {
        if (recStatus == CRMAdayFirsatStatus.Open)
            return;
        string sRecordStatus = "";
        if (recStatus == CRMAdayFirsatStatus.Lost)
            sRecordStatus = LangResLost;
        else if (recStatus == CRMAdayFirsatStatus.Qualified)
            sRecordStatus = LangResQualified;
        else if (recStatus == CRMAdayFirsatStatus.Sold)
            sRecordStatus = LangResSold;

        string msg = EncodeJsString(string.Format(LangResCanNotUpdate, Code)) + "\\n\\r" +
            EncodeJsString(LangResStatus) + ":" + EncodeJsString(LangResClosed) + "(" +
            EncodeJsString(sRecordStatus) + ")";

        // Registered under the key "RecordStatusWarning", so at most one such alert is emitted per
        // request.
        ScriptManager.RegisterStartupScript(this, typeof(Control), "RecordStatusWarning", "alert('" + msg + "');", true);
    }

    private static string EncodeJsString(string value)
    {
        if (string.IsNullOrEmpty(value))
            return string.Empty;
        System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
        foreach (char c in value)
        {
            switch (c)
            {
                case '\\': sb.Append("\\\\"); break;
                case '\'': sb.Append("\\'"); break;
                case '"': sb.Append("\\\""); break;
                case '\n': sb.Append("\\n"); break;
                case '\r': sb.Append("\\r"); break;
                default:
                    if (c < 0x20 || c == '<' || c == '>' || c == '&' || c == '\u2028' || c == '\u2029')
                        sb.AppendFormat("\\u{0:x4}", (int)c);
                    else
                        sb.Append(c);
                    break;
            }
        }
        return sb.ToString();
    }

    #endregion

    /// <summary>
    /// Both lists must hold at least one item for index 0 to be selectable.
    /// </summary>
    private void ClearSaleLevelRadios()
    {
        RCRdgOthers.SelectedIndex = 0;
        RCRdgLossCause.SelectedIndex = 0;
    }

    private void GetGroupImage()
    {
        DGMain.ImageURL = fOnGetGroupImage();
    }

    /// <summary>
    /// Reads the CRM module parameters over the WCF channel. SetFXName runs even when the
    /// parameters are null. The privacy panel is shown only when parameters exist and the host
    /// callback allows it.
    /// </summary>
    private void SetDefaultValues()
    {
        CRMParamDal FParam = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM)
            as CRMParamDal;
        this.SetFXName(FParam);
        if (RCCoreLib.Assigned(FParam))
        {
            pnlPrivacy.Visible = fOnPrivatePanelVisible(FParam);
            if (pnlPrivacy.Visible)
            {
                // Default secrecy Private checks the hidden box. Default type ReadWrite selects
                // access-type index 0; any other value selects index 1.
                this.pnlPrivacy.GetisHiddenRecCheckBoxObj().Checked = fOnGetDefaultPrivate(FParam) == DefaultSecrecy.Private ? true : false;
                this.pnlPrivacy.GetAccessTypeComboBoxObj().SelectedIndex = fOnGetDefaultType(FParam) == DefaultRecordCorrectionType.ReadWrite ? 0 : 1;
            }
        }
        else
            this.pnlPrivacy.Visible = false;
    }

    private double GetProbabilityOnSaleLevel(short saleLevelCode)
    {
        // The unboxing cast requires the BLL to return a boxed double.
        return (double)base.InvokeBll(Catalogs.DM.Core.CRM.CRM_SATASAMASIDM, "GetProbabilityOnSaleLevel", saleLevelCode);
    }

    private void InternalSetOwnerInfo()
    {
        UserCode = CRMUserCode;
    }

    /// <summary>
    /// The label shows the FX name only when parameters exist, FXFollow is Yes and FXType &gt; 0.
    /// Otherwise it shows the page parameter "Common.Currency", or "TRY" when that is unset.
    /// FXTypeValue takes FXType even when FXFollow is No. The page must be an RCBusinessPage.
    /// </summary>
    private void SetFXName(CRMParamDal FParam)
    {
        string rptCurrency =
            RCCoreLib.NotAssigned((this.Page as RCBusinessPage).Parameters["Common.Currency"]) ? "TRY" : (this.Page as RCBusinessPage).Parameters["Common.Currency"].ToString();

        this.RCFXTypeDLbl.Text = (RCCoreLib.Assigned(FParam) && FParam.FXFollow == YesNo.Yes && FParam.FXType > 0) ? GetFXName(FParam.FXType) : rptCurrency;
        FXTypeValue = (RCCoreLib.Assigned(FParam) ? FParam.FXType : 0);
    }

    /// <summary>
    /// 'S', 'L' and 'Q' map to Sold, Lost and Qualified; every other character counts as Open.
    /// </summary>
    private CRMAdayFirsatStatus GetStatusOfCandOppRecord(char status)
    {
        if (status.Equals('S')) return CRMAdayFirsatStatus.Sold;
        if (status.Equals('L')) return CRMAdayFirsatStatus.Lost;
        if (status.Equals('Q')) return CRMAdayFirsatStatus.Qualified;
        return CRMAdayFirsatStatus.Open;
    }

    #region SQLFilter
    private SQLFilter GetCandOppSQLFilter(string CustomerCode)
    {
        return new SQLCondition("CARI_KOD", SQLOperator.Equal, CustomerCode);
    }

    /// <summary>
    /// For customer C the filter becomes CARI_KOD = C AND DURUM = 'O'; the 'O' is passed as a char.
    /// </summary>
    private SQLFilter GetCandOppSQLFilterForOpenState(string CustomerCode)
    {
        SQLAndGroup result = new SQLAndGroup(GetCandOppSQLFilter(CustomerCode));
        result.Filters.Add(new SQLCondition("DURUM", SQLOperator.Equal, 'O'));
        return result;
    }
    #endregion SQLFilter

    /// <summary>
    /// Uses the current CustomerCode, so that value must be set before ActivateControl runs.
    /// </summary>
    private void FillAuthorizedPersonCombo()
    {
        comboAuthorizedPerson.ActiveCustomerCode = CustomerCode;
        comboAuthorizedPerson.DrawComponent();
    }
    #endregion UsersFunctions


    
    #region Form Operations
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        RCCodeTxt.DataField = DField; 
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // Any one of the delete, insert, query or update rights makes the control displayable
        // through DoCheckDisplayCondition.
        IsVisible = RCSecurity.AllowDelete || RCSecurity.AllowInsert || RCSecurity.AllowQuery | RCSecurity.AllowUpdate;

        var resources = new List<LanguageResource>();
        resources.Add(CLOSED);
        resources.Add(LOST);
        resources.Add(QUALIFIED);
        resources.Add(SOLD);
        resources.Add(REC_STATUS);
        resources.Add(RECORD_CANNOT_UPDATE);
        // The returned array follows the order of the list above, so the indexes below must change
        // together with any reordering there.
        string[] langRes = LanguageContext.GetResources(LogonDetail, resources);

        LangResClosed = langRes[0];
        LangResLost = langRes[1];
        LangResQualified = langRes[2];
        LangResSold = langRes[3];
        LangResStatus = langRes[4];
        LangResCanNotUpdate = langRes[5];
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Handlers are attached on every load because event subscriptions do not survive
        // postbacks. The callback is used without a null check.
        FActiveDataSource = fOnGetDataSource();
        FActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(FActiveDataSource_OnGetPostDataTable);
        FActiveDataSource.OnDataChange += new OnDataChange(this.FActiveDataSource_OnDataChange);
        FActiveDataSource.OnBeforeNavigate += new OnBeforeNavigate(FActiveDataSource_OnBeforeNavigate);
        // After an update the current row is refreshed; after an insert or delete the data source
        // goes to the first row; its initial navigation goes to the last row.
        FActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.RefreshCurrent;
        FActiveDataSource.AfterInsertOperation = AfterInsertOpr.GotoFirstRow;
        FActiveDataSource.AfterDeleteOperation = AfterDeleteOpr.GotoFirstRow;
        FActiveDataSource.AfterInitNavigation = DBNavigation.Last;

        RCCodeTxt.OnLookUpFilter += new LookUpFilterEventType(OnLookUpFilter);
        // The decimal places of the scaled value follow the amount precision setting.
        numLBLSalesScaledWorth.Decimal = NDS[NDSType.Amount];
        numLBLSalesScaledWorth.NDSZeroType = NDS.ZeroType;
    }

    /// <summary>
    /// Probability percent times sale value; for example 40 and 2500 give 1000. double.Parse uses
    /// the current culture and throws when the probability combo has no numeric selection.
    /// </summary>
    private void UpdateScaledSaleValue()
    {
        numLBLSalesScaledWorth.NumberText = (double.Parse(RCProbCmb.SelectedValue) / 100 * RCSaleValueEdt.ValueDouble).ToString();
    }

    /// <summary>
    /// Once pnlmain exists, child controls are added to pnlmain's collection instead of the
    /// control's own.
    /// </summary>
    protected override System.Web.UI.ControlCollection CreateControlCollection()
    {
        return RCCoreLib.Assigned(this.pnlmain) ? pnlmain.Controls : base.CreateControlCollection();
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        this.RCLanBagExt.AddControlPropRes(this.DGMain, fOnGetGroupDescription(), "Description");
        this.RCLanBagExt.AddControlPropRes(this.DGMain, new LanguageResource(42, 353), "GroupCaption");
        this.RCLanBagExt.AddControlPropRes(this.RCLossPaneLbl, new LanguageResource(42, 1816), "Text");
        this.RCLanBagExt.AddControlPropRes(this.RCOtherPaneLbl, new LanguageResource(42, 605), "Text");

        this.RCLanBagExt.AddControlPropRes(this.lblSalesScaledWorth, new LanguageResource(42, 2005), "Text");
        this.RCLanBagExt.AddControlPropRes(this.numLBLSalesScaledWorth, new LanguageResource(42, 2005), "ToolTip");
    }

    /// <summary>
    /// Recomputed on every render, so the scaled value always reflects the posted probability and
    /// amount.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        UpdateScaledSaleValue();
    }

    /// <summary>
    /// Navigates to the typed code. When the data source is then in Update state, the text box is
    /// set back to Code.
    /// </summary>
    protected void OnCodeChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        Code = this.RCCodeTxt.Text;
        FActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { Code });
        if (FActiveDataSource.DataState == RCDataState.Update)
            RCCodeTxt.Text = Code;
    }

    protected override bool DoCheckDisplayCondition()
    {
        return IsVisible;
    }

    /// <summary>
    /// Returns the flag set on the last data change in this request; it is false if no change
    /// occurred.
    /// </summary>
    public override bool GetIsReadOnly()
    {
        return IsRecReadOnly;
    }

    protected void LevelChanged(object sender, System.EventArgs e)
    {
    }
    #endregion Form Operations

    #region Public Methods
    public GetGroupImage OnGetGroupImage { get { return fOnGetGroupImage; } set { fOnGetGroupImage = value; } }

    public GetGroupDescription OnGetGroupDescription { get { return fOnGetGroupDescription; } set { fOnGetGroupDescription = value; } }

    public void SetMainPOPS(BaseNECOUI uiObject)
    {
        ApplyPOPFunctions(uiObject);
    }

    public GetDefaultType OnGetDefaultType { get { return fOnGetDefaultType; } set { fOnGetDefaultType = value; } }
    public GetDefaultCode OnGetDefaultCode { get { return fOnGetDefaultCode; } set { fOnGetDefaultCode = value; } } 
    public GetDefaultPrivate OnGetDefaultPrivate { get { return fOnGetDefaultPrivate; } set { fOnGetDefaultPrivate = value; } }
    public PrivatePanelVisible OnPrivatePanelVisible { get { return fOnPrivatePanelVisible; } set { fOnPrivatePanelVisible = value; } }
    public GetGroupInfoShare OnGetGroupInfoShare { get { return fOnGetGroupInfoShare; } set { fOnGetGroupInfoShare = value; } }
    public GetDataSource OnGetDataSource { get { return fOnGetDataSource; } set { fOnGetDataSource = value; } }
    public string CodeDataField { get { return DField; } set { DField = value; } }

    /// <summary>
    /// The combo is cleared before the user lookup. Hashtable keys become item values and hashtable
    /// values become the shown text. Hashtable enumeration order is not defined, so the item order
    /// can vary.
    /// </summary>
    public void FillOwnerCombo()
    {
        this.RCOwnerCombo.Items.Clear();
        Hashtable hs = GetCRMUsers(fOnGetGroupInfoShare());
        if (RCCoreLib.NotAssigned(hs))
            return;
        foreach (DictionaryEntry credit in hs)
        {
            RCOwnerCombo.Items.Add(new ListItem(credit.Value.ToString(), credit.Key.ToString()));
        }
    }

    /// <summary>
    /// Lists the group codes that the DM method returns: the description is shown and the code is
    /// the value, which the record's code columns are matched against.
    /// </summary>
    private void FillRadioList<T>(string dmName, string methodName, ListControl list) where T : ReportingGroupDAL
    {
        list.Items.Clear();
        T groups = base.InvokeBll(dmName, methodName) as T;
        if (RCCoreLib.NotAssigned(groups))
            return;
        groups.WhileNotEOF(delegate { list.Items.Add(new ListItem(groups.Description, groups.Code)); });
    }

    /// <summary>
    /// Lists the marketing activities that the DM method returns by name, with the code as value.
    /// </summary>
    private void FillCombo<T>(string dmName, string methodName, ListControl combo) where T : TBLCRMPazAktBaseDAL
    {
        combo.Items.Clear();
        T activities = base.InvokeBll(dmName, methodName) as T;
        if (RCCoreLib.NotAssigned(activities))
            return;
        activities.WhileNotEOF(delegate { combo.Items.Add(new ListItem(activities.CodeDescription, activities.Code)); });
    }


    /// <summary>
    /// True only after InitControls has run to its end; it is stored as "1" or "0" in ViewState,
    /// and a missing entry reads as false.
    /// </summary>
    public bool ControlsInitialized
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["ControlsInitialized"]) ? ViewState["ControlsInitialized"].ToString() == "1" : false;
        }
        set
        {
            ViewState["ControlsInitialized"] = value ? "1" : "0";
        }
    }

    public void ArrangeCodeField()
    {
        codeArea.Visible = RCCoreLib.Assigned(Code);
    }

    /// <summary>
    /// The lists are filled before InitRadios, which removes and selects by index. SetOwnerInfo
    /// runs last, so CRMUserCode is ready for the next insert.
    /// </summary>
    public void InitControls()
    {
        this.GetGroupImage();

        FillOwnerCombo();
        
        FillRadioList<CRMSatAsamasiDAL>(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SATASAMASIDM, "GetAllSaleLevelCodes", this.RCRdgOthers);
        FillRadioList<CRMKayipNedenDAL>(Catalogs.DM.Core.CRM.CRM_KAYIPNEDENDM, "GetLossCauses", this.RCRdgLossCause);

        FillCombo<CRMPazAktDAL>(Catalogs.DM.Core.CRM.CRM_MARKETINGACTIVITYDM, "GetActivities", this.RCActCombo);

        InitRadios();

        SetDefaultValues();
        SetOwnerInfo();

        ControlsInitialized = true;
    }

    #endregion Public Methods



}
