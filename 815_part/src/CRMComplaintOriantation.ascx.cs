/*
 * Hands an open CRM complaint over to another customer representative. SetData receives the
 * complaint code, and DoActivationDataBind loads the complaint, checks its status and keeps the
 * customer code and current representative in hidden fields so they survive postbacks. Pressing OK
 * opens a confirmation modal whose buttons post back to this control. An "OKCLICK" argument writes
 * a delegation record and returns to the complaint operation part. Local actions and the IDataFlow
 * methods switch to related parts, passing along the complaint code, customer code and
 * close-actions flag.
 */
#region DLL Importlari
using System;
using System.Collections.Generic;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Resource.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.POPS.Core.CRM;
#endregion DLL İmportları

/// <summary>
/// The generic arguments bind the control to the complaint-delegation UI object, which is reached
/// through UIObject to load complaint info and insert the delegation.
/// </summary>
[BWFModuleAttribute(42)]
[BWFProgramAttribute(55)]
public class NUserControls_NPTemelSet_CRM_CRMComplaintOriantation : RCUIBusinessUserControl<CRMSikayetDelegeUI,UICRMSikayetDelegePOPS>, IDataProcess, IDualDataProcess,IPostBackEventHandler,IDataFlow
{
    #region Kontroller
    protected LanguageBagExtender RCLangBagExt;
    /// <summary>
    /// These three hidden fields back ComplaintCode, CustomerCode and CustomerRep below, so the
    /// values are posted with the form rather than kept in ViewState.
    /// </summary>
    protected HiddenField hdnComplaint;
    protected HiddenField hdnCustomerCode;
    protected HiddenField hdnCustRep;
    protected RCLabel RCCustRepLbl;
    protected RCDBLabel RCCustomerRepresentative;
    protected RCLabel RcSubjectLbl;
    protected RCDBLabel RcSubjectVal;
    protected RCLabel RCCustLbl;
    protected RCNumericEdit RCCustCodeEdt;
    protected RCLookUpDesc RCCustNameLbl;
    protected RCLabel RCstatusCodeLbl;
    protected RCTextEdit RCstatusCodeEdt;
    protected RCLookUpDesc RCstatusDescLbl;
    protected RCLabel RCDescriptionLbl;
    protected RCMultiLineEdit RCDescriptionEdt;
    protected RCImgButton ImgCancel;
    protected RCImgButton ImgOK;
    protected DGroup DGOrientate;
    #endregion

    #region Language Resources
    private readonly LanguageResource EMPTY_ERROR = new LanguageResource(210);
    private readonly LanguageResource DG_CAPTION = new LanguageResource(1009);
    private readonly LanguageResource DG_DESCRIPTION = new LanguageResource(42,1377);
    private readonly LanguageResource MSG_CAPTION = new LanguageResource(187);
    /// <summary>
    /// These three parts are joined in DoAfterLanguageBagReady into one confirmation template.
    /// </summary>
    private readonly LanguageResource MSG_TEXTPARTI = new LanguageResource(42,1017);
    private readonly LanguageResource MSG_TEXTPARTII = new LanguageResource(42,942);
    private readonly LanguageResource MSG_TEXTPARTIII = new LanguageResource(42,1018);
    private readonly LanguageResource MSG_OK = new LanguageResource(42,326);
    private readonly LanguageResource MSG_CANCEL = new LanguageResource(42,222);
    #endregion

    #region Sayfa Alanları

    /// <summary>
    /// Gets the profile.
    /// </summary>
    /// <value>The profile.</value>
    protected new DefaultProfile Profile { get { return (DefaultProfile)this.Context.Profile; } }

    /// <summary>
    /// Gets the application instance.
    /// </summary>
    /// <value>The application instance.</value>
    protected new ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)this.Context.ApplicationInstance; } }

    /// <summary>
    /// Set from the first SetData argument and read by every navigation method as well as by the
    /// delegation insert.
    /// </summary>
    private string ComplaintCode
    {
        get { return hdnComplaint.Value;}
        set { hdnComplaint.Value = value; }
    }
    private string CustomerCode
    {
        get { return hdnCustomerCode.Value; }
        set { hdnCustomerCode.Value = (value); }
    }
    /// <summary>
    /// Holds the current representative number as text; the lookup filter parses it with
    /// Convert.ToInt16 and DoOrientation compares it as a string, so it must hold a 16-bit number
    /// once activation has run.
    /// </summary>
    private string CustomerRep
    {
        get { return hdnCustRep.Value; }
        set { hdnCustRep.Value = (value); }
    }

    /// <summary>
    /// ViewState stores the flag as "1" or "0"; a missing key reads as false. It is set by SetData
    /// and forwarded to the parts it activates.
    /// </summary>
    private bool ShowCloseComplaintActions
    {
        get { return RCCoreLib.Assigned(ViewState["ShowActs"]) ? (ViewState["ShowActs"].ToString() == "1") : false; }
        set { ViewState["ShowActs"] = (value ? "1" : "0"); }
    }
    private string RepName
    {
        get { return RCCoreLib.Assigned(ViewState["RepName"]) ? ViewState["RepName"].ToString() : string.Empty; }
        set { ViewState["RepName"] = value; }
    }
    /// <summary>
    /// Captured once in DoFormCreate and stored with the same "1"/"0" encoding, so later postbacks
    /// keep the original permission result.
    /// </summary>
    private bool AllowInsert
    {
        get { return RCCoreLib.Assigned(ViewState["AllowInsert"]) ? (ViewState["AllowInsert"].ToString() == "1") : false; }
        set { ViewState["AllowInsert"] = (value ? "1" : "0"); }
    }

    /// <summary>
    /// The message texts are resolved once the language bag is ready and kept in ViewState, so the
    /// DoOrientation postback can build the modal from stored strings.
    /// </summary>
    private string MessageCaption
    {
        get { return RCCoreLib.Assigned(ViewState["MessageCaption"]) ? ViewState["MessageCaption"].ToString() : string.Empty; }
        set { ViewState["MessageCaption"] = value; }
    }

    private string MessageText
    {
        get { return RCCoreLib.Assigned(ViewState["MessageText"]) ? ViewState["MessageText"].ToString() : string.Empty; }
        set { ViewState["MessageText"] = value; }
    }

    private string MessageOk
    {
        get { return RCCoreLib.Assigned(ViewState["MessageOk"]) ? ViewState["MessageOk"].ToString() : string.Empty; }
        set { ViewState["MessageOk"] = value; }
    }

    private string MessageCncl
    {
        get { return RCCoreLib.Assigned(ViewState["MessageCncl"]) ? ViewState["MessageCncl"].ToString() : string.Empty; }
        set { ViewState["MessageCncl"] = value; }
    }

    #endregion

    #region Yardımcı Metotlar
    /// <summary>
    /// Activates the operation part only if the manager can find it, passing customer code then
    /// complaint code, the same order ViewComplaint uses.
    /// </summary>
    private void GoBack()
    {
        if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("DPComplaintOperation")))
                ActiveDPartManager.ActivateDPart("DPComplaintOperation", CustomerCode, ComplaintCode);
    }
    #endregion

    #region PreRender

    protected override void OnPreRender(System.EventArgs e)
    {
        base.OnPreRender(e);

        // The script is registered only while no client click handler is set, so it is added once.
        // It cancels the OK click when client validation of the DelegationGroup fails, and the
        // server handler is then not reached.
        if (ImgOK.ClientSideEvents.Click == string.Empty)
        {
            ScriptManager.RegisterClientScriptBlock(this, typeof(Page), "COValidateGroupOnClick", "function COValidateGroupOnClick(sender, e){if(!Page_ClientValidate('DelegationGroup'))e.Cancel=true;}", true);
            ImgOK.ClientSideEvents.Click = "COValidateGroupOnClick";
        }
    }

    #endregion

    #region Görsel Function'lar

    /// <summary>
    /// The part is shown only when insert permission was granted at creation.
    /// </summary>
    protected override bool DoCheckDisplayCondition()
    {
        return AllowInsert;
    }

    protected override void DoFormLoad(object sender, System.EventArgs e)
    {
        base.DoFormLoad(sender, e);
        RCCustCodeEdt.OnLookUpFilter += new LookUpFilterEventType(RCCustCodeEdt_OnLookUpFilter);
    }
    /// <summary>
    /// Restricts the representative lookup to users other than the current one. For example,
    /// CustomerRep "12" yields the condition KULLANICI_NO not equal to 12.
    /// </summary>
    void RCCustCodeEdt_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        SQLAndGroup filter = new SQLAndGroup();
        filter.Filters.Add(new SQLCondition("KULLANICI_NO", SQLOperator.NotEqual, Convert.ToInt16(CustomerRep)));
        args.Filter = filter;
    }

    protected override void DoFormCreate(object sender, System.EventArgs e)
    {
        base.DoFormCreate(sender, e);

        AllowInsert = RCSecurity.AllowInsert;;

    }

    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RCLangBagExt.AddControlPropRes(DGOrientate, DG_CAPTION, "GroupCaption");
        RCLangBagExt.AddControlPropRes(DGOrientate, DG_DESCRIPTION, "Description");

        //Res olarak eklenilmesi gereken Butonlar.
        RCLangBagExt.AddControlPropRes(ImgOK, new LanguageResource(36), "Text");
        RCLangBagExt.AddControlPropRes(ImgOK, new LanguageResource(36), "ToolTip");
        RCLangBagExt.AddControlPropRes(ImgCancel, new LanguageResource(25), "Text");
        RCLangBagExt.AddControlPropRes(ImgCancel, new LanguageResource(25), "ToolTip");

        //Mesajlara Münhasır Dil Kaycakları Ekle.
        LangGrp lg = RCLangBagExt.AddGroup("messages");
        lg.AddCodeRes("MesCaption",MSG_CAPTION);
        lg.AddCodeRes("MESPARTI", MSG_TEXTPARTI);
        lg.AddCodeRes("MESPARTII", MSG_TEXTPARTII);
        lg.AddCodeRes("MESPARTIII", MSG_TEXTPARTIII);
        lg.AddCodeRes("OK", MSG_OK);
        lg.AddCodeRes("Cancel", MSG_CANCEL);

    }

    /// <summary>
    /// Starts from the base actions and appends each local action only when the target part's
    /// display condition holds. The close action also requires ShowCloseComplaintActions.
    /// </summary>
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> result = new List<UIAction>(base.DoBindLocalActions());

        // The action data is looked up by the keys passed to AddActionList; ViewComplaint is
        // instead built inline with its own resources and image.
        Dictionary<string, UIActionData> actionsData = new UICRMSkySabitUI().GetActionsData(this);


        if (ShowCloseComplaintActions && ActiveDPartManager.CheckDisplayCondition("DPCloseComplaint"))
            AddActionList(result, actionsData, "CloseComplaint");

        if (ActiveDPartManager.CheckDisplayCondition("DPComplaintOperation"))
            result.Add(new UILocalAction(new UIActionData("ViewComplaint") { Group = new LanguageResource(42, 1366), Description = new LanguageResource(42, 1108), ImageFileName = "sikayet_girisi1616.png" }));

        if (ActiveDPartManager.CheckDisplayCondition("DPChangeCustomerCode"))
            AddActionList(result, actionsData, "CustomerCodeChange");

        if (ActiveDPartManager.CheckDisplayCondition("DPActivityList"))
            AddActionList(result, actionsData, "ViewActivityList");

        return result;
    }
    protected override void DoAfterLanguageBagReady(object sender, System.EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        MessageCaption = LanguageBagExtender.GetCaption(MSG_CAPTION);
        // The template is part I, a line break, then part II, " {0} " and part III. DoOrientation
        // fills {0} with the selected representative, so parts "A", "B", "C" and value 7 give "A",
        // a new line, then "B 7 C".
        MessageText = LanguageBagExtender.GetCaption(MSG_TEXTPARTI) + Environment.NewLine + LanguageBagExtender.GetCaption(MSG_TEXTPARTII) + " {0} " + LanguageBagExtender.GetCaption(MSG_TEXTPARTIII);
        MessageOk = LanguageBagExtender.GetCaption(MSG_OK);
        MessageCncl = LanguageBagExtender.GetCaption(MSG_CANCEL);
    }
    #endregion
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // The complaint is loaded by the code from SetData, so SetData must run before activation
        // binding.
        UICRMSkySabitDAL complaint = UIObject.GetUIComplaintInfo(ComplaintCode);
        // Only complaints in Open status may be handed over; any other status raises an error
        // before the fields are filled.
        RCCoreLib.RaiseErrByCondition(complaint.Status != ComplaintStatus.Open, this, typeof(RCException<NUserControls_NPTemelSet_CRM_CRMComplaintOriantation>), TextResource.XCantBeY("Complaint Status", "Open"));
        CustomerCode = complaint.CustomerCode;
        // The number is stored as text for the lookup filter and the same-representative check.
        CustomerRep = complaint.CustomerRepresentative.ToString();

        // Shown as "number/name", for example "12/" followed by the decrypted name.
        RCCustomerRepresentative.Text = complaint.CustomerRepresentative.ToString() + '/' + complaint.CustomerRepresentativeDecryptedName;
        RcSubjectVal.Text = complaint.Subject;
        RCstatusCodeEdt.Text = complaint.StatusCode;
        RCstatusDescLbl.Text = complaint.StatusDescription;
    }

    #region Event Functions
    protected void DoOrientation(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        // Both sides are compared as text. When the chosen value equals the current
        // representative, for example both "12", a warning is written and no modal opens.
        if (CustomerRep == RCCustCodeEdt.ValueShort.ToString())
        {
            WriteMessage(WebMessageType.Warn, "Aynı müşteri temsilcisine yönlendirme yapılamaz");
            return;
        }
        // Each modal button posts back to this control with "OKCLICK" or "OKCANCEL", and
        // RaisePostBackEvent handles both.
        WebModal.ShowQuestion(this, MessageCaption, string.Format(MessageText, RCCustCodeEdt.Value),
            new Button { ID = "BtnOk", Text = MessageOk },
            new Button { ID = "BtnCancel", Text = MessageCncl },
            Page.ClientScript.GetPostBackEventReference(this, "OKCLICK"),
            Page.ClientScript.GetPostBackEventReference(this, "OKCANCEL"));

    }

    /// <summary>
    /// Builds a new delegation row dated today, with order 0, the status from the status edit and
    /// the chosen representative. The row is committed before it is passed to InsertDelegation, and
    /// then control returns to the operation part.
    /// </summary>
    private void OriantateComplaint()
    {

        CRMSikayetDelegeDAL complaintDelegation = new CRMSikayetDelegeDAL();
        complaintDelegation.StartNewRecord();
        complaintDelegation.ComplaintCode = ComplaintCode;
        complaintDelegation.CustomerRepresentative = Convert.ToInt16(RCCustCodeEdt.Value);
        complaintDelegation.Date = DateTime.Today.Date;
        complaintDelegation.Description = RCDescriptionEdt.Text;
        complaintDelegation.StatusCode = RCstatusCodeEdt.Text;
        complaintDelegation.Order = 0;

        complaintDelegation.CommitNewRecord();
        UIObject.InsertDelegation(complaintDelegation);

        GoBack();
    }

    /// <summary>
    /// Clears the two fields and leaves without writing anything.
    /// </summary>
    protected void DoCancel(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        RCCustCodeEdt.Text = string.Empty;
        RcSubjectVal.Text = string.Empty;
        GoBack();
    }

    #endregion

    #region Interface Functions

    /// <summary>
    /// Part data must be a valid array whose first element is the non-empty complaint code. An
    /// optional second element sets the close-actions flag, which defaults to false when it is
    /// absent.
    /// </summary>
    void IDataProcess.SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeNull("Part Data"));
        ComplaintCode = partData[0].ToString();
        RCCoreLib.Assert(ComplaintCode == string.Empty, TextResource.CantBeEmpty("Complaint Code"));

        ShowCloseComplaintActions = partData.Length > 1 ? (bool)partData[1] : false;
    }

    #endregion
    #region IDataFlow Members

    /// <summary>
    /// Each target part gets its own argument order. For example, the activity list receives the
    /// complaint code, the customer code and the flag, while the close and code-change parts
    /// receive only the complaint code and the flag.
    /// </summary>
    public void CustomerCodeChange()
    {
        ActiveDPartManager.ActivateDPart("DPChangeCustomerCode", ComplaintCode, ShowCloseComplaintActions);
    }
    public void ViewComplaint()
    {
       ActiveDPartManager.ActivateDPart("DPComplaintOperation", CustomerCode, ComplaintCode);
    }
    public void ViewActivityList()
    {
        ActiveDPartManager.ActivateDPart("DPActivityList", ComplaintCode, CustomerCode,ShowCloseComplaintActions);
    }
    public void CloseComplaint()
    {
        ActiveDPartManager.ActivateDPart("DPCloseComplaint", ComplaintCode, ShowCloseComplaintActions);
    }

    #endregion

    #region IDualDataProcess Members

    /// <summary>
    /// Keys match without regard to case, so "customercode" returns CustomerCode; any other key
    /// returns an empty string.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return CustomerCode;
        if (dataKey.Equals("ComplaintCode", StringComparison.InvariantCultureIgnoreCase))
            return ComplaintCode;

        return string.Empty;
    }

    #endregion

    #region IPostBackEventHandler Members

    /// <summary>
    /// Only "OKCLICK" acts; "OKCANCEL" posts back and does nothing.
    /// </summary>
    public void RaisePostBackEvent(string eventArgument)
    {
        if (eventArgument == "OKCLICK")
            OriantateComplaint();
    }

    #endregion

    #region IDataFlow Members

    /// <summary>
    /// Returns three flow entries, each carrying only a language resource caption.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> partFlowList = new List<PFVData>();

        partFlowList.Add(new PFVData(new LanguageResource(42, 1686)));

        partFlowList.Add(new PFVData(new LanguageResource(42, 1687)));

        partFlowList.Add(new PFVData(new LanguageResource(42, 1688)));


        return partFlowList;
    }

    #endregion
}
