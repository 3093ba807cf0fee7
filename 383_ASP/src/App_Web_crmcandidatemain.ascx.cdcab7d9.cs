/*
 * Hosts a candidate record editor made of a main candidate control, a custom-fields control and an
 * inventory control, all bound to this part's active data source. OnInit hands the main control
 * delegates, so it asks this host for default codes, secrecy, record type, panel visibility, group
 * info and the data source, and reports data, status and code changes back. A ViewState flag,
 * EnableControl, is set to true in DoFormLoad and can be turned off by the data-changed and
 * record-status callbacks. OnPreRender then applies it to navigator rights, and DoBindLocalActions
 * uses it to offer or hide candidate actions. A post through ApplyChanges saves the inventory and,
 * when the module parameter asks for it, runs the candidate-to-opportunity check. That check asks
 * a modal question, and the OK postback comes back through RaisePostBackEvent.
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
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;

/// <summary>
/// The program number in this attribute is the same value CandMainControl_OnProgramId hands to the
/// main control.
/// </summary>
[global::Dorlevel.WEB.UI.BWFModuleAttribute(42)]
[global::Dorlevel.WEB.UI.BWFProgramAttribute(31)]
public class NUserControls_NPTemelSet_CRM_CRMCandidateMain : global::Dorlevel.WEB.UI.RCDataUserControl<global::Dorlevel.UIService.Core.CRM.CRMAdayUI, global::Dorlevel.POPS.Core.CRM.CRMAdayUIPOPS>, global::Dorlevel.WEB.UI.Part.IDataProcess, global::Dorlevel.WEB.UI.Part.IDualDataProcess, global::System.Web.UI.IPostBackEventHandler, global::Dorlevel.WEB.UI.Part.IDataFlow {
    
    /// <summary>
    /// Language bag that DoAddManualLanguageResource fills with the Qualification group and that
    /// resolves captions for DoAfterLanguageBagReady.
    /// </summary>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    
    protected ASP.nusercontrols_nptemelset_crm_crmcandidateopportunitymain_ascx CandMainControl;
    
    protected ASP.nusercontrols_nptemelset_crm_crmleadcustomfields_ascx CRMLeadCustomfields1;
    
    protected Dorlevel.WEB.UI.Common.DGroup DGCF;
    
    protected ASP.nusercontrols_nptemelset_crm_crmcandidateinventory_ascx candInv;
    
    protected global::System.Web.UI.UpdatePanel UpdMain;
    
    /// <summary>
    /// Backing field of CandToOppMsg. A caller sets it before SetData, which writes it as a message
    /// with MsgType when assigned.
    /// </summary>
    private string candToOppMsg;
    
    private Dorlevel.WEB.UI.WebMessageType msgType;
    
    /// <summary>
    /// Backing field of QuotationMsg. SetData shows it together with QuotationComplete and a
    /// find-record link built from it.
    /// </summary>
    private string quotationMsg;
    
    /// <summary>
    /// Each LanguageResource below is registered under a short key in DoAddManualLanguageResource.
    /// Those that are read back are resolved to text in DoAfterLanguageBagReady and cached in the
    /// ViewState properties.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource QUA_MSG = new Dorlevel.Core.LanguageResource(42, 697);
    
    private readonly Dorlevel.Core.LanguageResource QUA_CAP = new Dorlevel.Core.LanguageResource(187);
    
    private readonly Dorlevel.Core.LanguageResource MSG_OK = new Dorlevel.Core.LanguageResource(42, 104);
    
    private readonly Dorlevel.Core.LanguageResource MSG_CANCEL = new Dorlevel.Core.LanguageResource(42, 105);
    
    private readonly Dorlevel.Core.LanguageResource QUA_WARNING = new Dorlevel.Core.LanguageResource(42, 664);
    
    private readonly Dorlevel.Core.LanguageResource ERROR_LEADTOOPP = new Dorlevel.Core.LanguageResource(42, 906);
    
    private readonly Dorlevel.Core.LanguageResource ERROR_DIFF = new Dorlevel.Core.LanguageResource(42, 1636);
    
    private readonly Dorlevel.Core.LanguageResource ERROR_CAPTION = new Dorlevel.Core.LanguageResource(188);
    
    private readonly Dorlevel.Core.LanguageResource suppFieldAssertMessage = new Dorlevel.Core.LanguageResource(42, 656);
    
    private readonly Dorlevel.Core.LanguageResource quotationComplete = new Dorlevel.Core.LanguageResource(42, 1343);
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Holds user, customer and candidate code, in that order, between the request that shows the
    /// qualification question and the later postback that answers it. It is kept in ViewState
    /// because the answer arrives in a new request.
    /// </summary>
    private string[] InsertedInfo {
        get {
            if (this.ViewState["InsertedInfo"] == null) {
                return null;
            }
            else {
                return ((string[])(this.ViewState["InsertedInfo"]));
            }
        }
        set {
            this.ViewState["InsertedInfo"] = value;
        }
    }

    /// <summary>
    /// Localized captions are cached in ViewState so that later postbacks, such as the modal
    /// answer, can use them. A key that was never set reads as an empty string.
    /// </summary>
    private string QualificationMessage {
        get {
            if ((this.ViewState["QualificationMessage"] == null)) return "";
            return this.ViewState["QualificationMessage"].ToString();
        }
        set {
            this.ViewState["QualificationMessage"] = value;
        }
    }
    
    private string QualificationCaption {
        get {
            if ((this.ViewState["QualificationCaption"] == null)) return "";
            return this.ViewState["QualificationCaption"].ToString();
        }
        set {
            this.ViewState["QualificationCaption"] = value;
        }
    }
    
    private string MessageOk {
        get {
            if ((this.ViewState["MessageOk"] == null)) return "";
            return this.ViewState["MessageOk"].ToString();
        }
        set {
            this.ViewState["MessageOk"] = value;
        }
    }
    
    private string MessageCncl {
        get {
            if ((this.ViewState["MessageCncl"] == null)) return "";
            return this.ViewState["MessageCncl"].ToString();
        }
        set {
            this.ViewState["MessageCncl"] = value;
        }
    }
    
    private string QualificationWarning {
        get {
            if ((this.ViewState["QualificationWarning"] == null)) return "";
            return this.ViewState["QualificationWarning"].ToString();
        }
        set {
            this.ViewState["QualificationWarning"] = value;
        }
    }
    
    /// <summary>
    /// Stored as "E" for true and "H" for false. A missing entry reads as true, and any stored
    /// value other than "E" reads as false.
    /// </summary>
    private bool EnableControl {
        get {
            if ((this.ViewState["EnableControl"] == null)) return true;
            return (this.ViewState["EnableControl"].ToString() == "E");
        }
        set {
            this.ViewState["EnableControl"] = (value? "E": "H");
        }
    }
    
    private string SuppFieldAssertMessage {
        get {
            if ((this.ViewState["SuppFieldAssertMessage"] == null)) return "";
            return this.ViewState["SuppFieldAssertMessage"].ToString();
        }
        set {
            this.ViewState["SuppFieldAssertMessage"] = value;
        }
    }
    
    private string QuotationComplete {
        get {
            if ((null == this.ViewState["QuotationComplete"])) return string.Empty;
            return this.ViewState["QuotationComplete"].ToString();
        }
        set {
            this.ViewState["QuotationComplete"] = value;
        }
    }

    /// <summary>
    /// True only when the module parameter comes back as a CRMParamDal and its
    /// AdditionalFieldForQuotationOrderInvoice is set. The as-cast gives null for any other type,
    /// so that case reads as false.
    /// </summary>
    private bool SupplementalFieldAssigned() {
        Dorlevel.DAL.Core.CRM.CRMParamDal parambll = Dorlevel.WEB.ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(base.LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as Dorlevel.DAL.Core.CRM.CRMParamDal;
        return ((parambll != null) 
                    && (parambll.AdditionalFieldForQuotationOrderInvoice != null));
    }

    /// <summary>
    /// Acts only in the Update state and reads the first row. EnableControl stays true unless the
    /// user code is a group and the change type is "R". For example, IsGroup true with "R" gives
    /// EnableControl false and returns 1. IsGroup false with "R" keeps it true and still returns 1.
    /// Any other type returns 0. In other states it returns 0 and leaves the flag alone.
    /// </summary>
    private CRMUserViewRights OnDataChanged(global::Dorlevel.WEB.UI.RCDataSource ds) {
        CRMUserViewRights ret = ((CRMUserViewRights)(0));
        if ((ds.DataState == global::Dorlevel.Database.RCDataState.Update)) {
            bool result = base.UIObject.IsGroup(ds.DataTable.Rows[0]["CRMKULKOD"].ToString());
            bool group = ds.DataTable.Rows[0]["KAYITDEGTIP"].ToString().Equals("R");
            EnableControl = ((result == false) 
                        || (group == false));
            ret = ((CRMUserViewRights)((group ? 1 : 0)));
        }
        return ret;
    }

    /// <summary>
    /// Can only narrow the flag: once false it stays false, and a true flag stays true only when
    /// the reported status is Lost.
    /// </summary>
    private void CandMainControl_OnGettingRecordStatus(Dorlevel.DAL.Core.CRM.CRMAdayFirsatStatus status) {
        if (EnableControl) EnableControl = (status == Dorlevel.DAL.Core.CRM.CRMAdayFirsatStatus.Lost);
    }

    /// <summary>
    /// The small getters below are handed to CandMainControl as delegates in OnInit. They give
    /// fixed values or read the lead-prefixed fields of the parameter object it passes.
    /// </summary>
    private Dorlevel.Core.LanguageResource GetGroupDescription() {
        return new Dorlevel.Core.LanguageResource(42, 1601);
    }

    private string GetGroupImage() {
        return "~/NImages/aday.png";
    }

    private Dorlevel.DAL.Core.CRM.CRMIncrementalField GetFieldType() {
        return Dorlevel.DAL.Core.CRM.CRMIncrementalField.Candidate;
    }

    /// <summary>
    /// Asks the common BLL for the next incremental value of the Candidate field for this user
    /// code. It is wired as the main control's default-code source.
    /// </summary>
    private string GetCandidateCode(string UserCode) {
        return base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRMCommonBLL, "GetNextIncrementalField", new object[] {
                    Dorlevel.DAL.Core.CRM.CRMIncrementalField.Candidate,
                    UserCode}).ToString();
    }

    private Dorlevel.DAL.Core.CRM.DefaultSecrecy GetDefaultPrivate(Dorlevel.DAL.Core.CRM.CRMParamDal Param) {
        return Param.leadDefaultSecrecy;
    }

    private Dorlevel.DAL.Core.CRM.DefaultRecordCorrectionType GetDefaultType(Dorlevel.DAL.Core.CRM.CRMParamDal Param) {
        return Param.leadDefaultRecordCorrectionType;
    }

    private bool IsRightPanelVisible(Dorlevel.DAL.Core.CRM.CRMParamDal Param) {
        return (Param.leadUserLevelSecrecy == Dorlevel.DAL.Common.YesNo.Yes);
    }

    private Dorlevel.DAL.Core.CRM.CRMRightControlType GroupInfoShare() {
        return Dorlevel.DAL.Core.CRM.CRMRightControlType.LeadRight;
    }

    /// <summary>
    /// AfterNavigate is true when called after a save. Then the codes are stored in InsertedInfo
    /// and a question modal is shown, whose buttons post back "OKCLICK" or "OKCANCEL" to this
    /// control. When the user triggers the action directly (false), the conversion part opens at
    /// once. If qualification fails, only the direct path shows QualificationWarning; the
    /// after-save path stays silent.
    /// </summary>
    private void InternalCandidatetoOpportunity(bool AfterNavigate) {
        if (base.UIObject.ControlQualificationForOpportunity(CandMainControl.Code, AfterNavigate)) {
            if (AfterNavigate) {
                InsertedInfo = new string[3];
                this.InsertedInfo[0] = this.CandMainControl.UserCode;
                this.InsertedInfo[1] = this.CandMainControl.CustomerCode;
                this.InsertedInfo[2] = this.CandMainControl.Code;
                Dorlevel.WEB.UI.WebModal.ShowQuestion(UpdMain.ContentTemplateContainer, QualificationCaption, QualificationMessage, new Button() {
                    ID = "BtnOk",
                    Text = MessageOk,
                    CausesValidation = false,                    
                }, 
                new Button() {
                    ID = "BtnCancel",
                    Text = MessageCncl,
                    CausesValidation = false,                    
                }, 
                Page.ClientScript.GetPostBackEventReference(this, "OKCLICK"),
                Page.ClientScript.GetPostBackEventReference(this, "OKCANCEL"));
            }
            else base.ActiveDPartManager.ActivateDPart("dpartCandtoOpp", new object[] {
                        this.CandMainControl.UserCode,
                        this.CandMainControl.CustomerCode,
                        this.CandMainControl.Code});
        }
        else if (!AfterNavigate) {
            // The message part receives type, an empty caption and the cached warning text.
            this.ActiveDPartManager.ActivateDPart("ErrorMsg", new object[] {
                        Dorlevel.WEB.UI.WebMessageType.Error,
                        string.Empty,
                        QualificationWarning});
        }
    }

    private void ActiveDataSource_OnAfterNavigate(global::Dorlevel.WEB.UI.RCDataSource dataSource, global::Dorlevel.WEB.UI.NavigationEventArgs eventArgs) {
        // Only a post (ApplyChanges, as PostCurrentCandidate raises) reaches here. The inventory gets
        // the candidate and customer codes before PostItems, and only then may automatic
        // opportunity making run.
        if ((eventArgs.DBNavigation == Dorlevel.Database.DBNavigation.ApplyChanges)) {
            ((NUserControls_NPTemelSet_CRM_CRMCandidateInventory)(this.candInv)).ActiveCandidateCode = this.CandMainControl.Code;
            ((NUserControls_NPTemelSet_CRM_CRMCandidateInventory)(this.candInv)).CustomerCode = this.CandMainControl.CustomerCode;
            ((NUserControls_NPTemelSet_CRM_CRMCandidateInventory)(this.candInv)).PostItems();
            // The parameter is read again on each post. A Yes value runs the conversion in
            // after-save mode, which asks before opening the part.
            Dorlevel.DAL.Core.CRM.CRMParamDal parambll = Dorlevel.WEB.ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(base.LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as Dorlevel.DAL.Core.CRM.CRMParamDal;
            if (parambll.AutomaticOpportunityMaking == Dorlevel.DAL.Common.YesNo.Yes) InternalCandidatetoOpportunity(true);
        }
    }

    /// <summary>
    /// Hands the inner control the same program number as the class attribute.
    /// </summary>
    private void CandMainControl_OnProgramId(Dorlevel.Core.UI.ProgramIdEventArgs args) {
        args.ProgramId = 31;
    }

    /// <summary>
    /// The inner control gets non-empty, fixed assertion text when the sequential-candidate-codes
    /// parameter is off, and an empty string when nothing blocks the record.
    /// </summary>
    private string CandMainControl_OnGettingAssertionMessage() {
        if (!IsSequentialCandidateCodes()) return "Aday kodları ardışık gitsin parametresi açık olmadığı için aday kaydı yapılamamaktadır.<br>CRM --> Kayıt --> Parametre Kayıtları --> Genel Parametreler ekranında 'Aday Kodları Ardışık Gitsin' parametresini işaretlemeniz gerekmektedir.<br><br>";
        return string.Empty;
    }

    /// <summary>
    /// Also false when the module parameter cannot be read as a CRMParamDal.
    /// </summary>
    private bool IsSequentialCandidateCodes() {
        Dorlevel.DAL.Core.CRM.CRMParamDal parambll = Dorlevel.WEB.ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(base.LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as Dorlevel.DAL.Core.CRM.CRMParamDal;
        if ((parambll == null)) return false;
        return (parambll.SequentialCandidateCodes.EnumValue == Dorlevel.DAL.Common.YesNo.Yes);
    }

    /// <summary>
    /// Applies EnableControl to update and delete on both the header and the footer navigator. It
    /// does so only when navigators are displayed.
    /// </summary>
    private void SetEnabilities() {
        if (base.DisplayNavigator) {
            base.Navigator.AllowDelete = EnableControl;
            base.Navigator.AllowUpdate = EnableControl;
            base.FooterNavigator.AllowDelete = EnableControl;
            base.FooterNavigator.AllowUpdate = EnableControl;
        }
    }

    /// <summary>
    /// Binds the custom fields to this part's data source. It hides their group box (DGCF) when the
    /// control reports there are no custom fields.
    /// </summary>
    private void ArrangeCustomfields() {
        CRMLeadCustomfields1.DataSourceID = this.ActiveDataSource.ID;
        CRMLeadCustomfields1.OnNoCustomFields += CRMLeadCustomfields1_OnNoCustomFields;
        CRMLeadCustomfields1.LabelColumnWidth = Unit.Pixel(150);
        CRMLeadCustomfields1.TableCellSpacing = 5;
    }

    /// <summary>
    /// An empty result means the quotation may proceed. The checks run in order: a missing
    /// supplemental field returns the localized assertion before inventory is checked. A candidate
    /// without inventory returns a text that starts with its code.
    /// </summary>
    private string AllowQuotation(string CandidateCode) {
        string msg = string.Empty;
        if (!this.SupplementalFieldAssigned()) return SuppFieldAssertMessage;
        if (!(base.UIObject.CheckExistenceOfCandidateInventory(CandidateCode))) return CandidateCode + " kodlu adaya ait ürün bilgisi bulunamadı";
        return msg;
    }

    private void CRMLeadCustomfields1_OnNoCustomFields(object sender, EventArgs e) {
        DGCF.Visible = false;
    }

    /// <summary>
    /// Delegate.Combine appends this host's handlers to any delegates already on the main control
    /// rather than replacing them. The wiring happens in OnInit, so it is in place before load and
    /// data binding.
    /// </summary>
    protected override void OnInit(System.EventArgs e) {
        base.OnInit(e);
        CandMainControl.OnGetGroupDescription = ((GetGroupDescription)(System.Delegate.Combine(CandMainControl.OnGetGroupDescription, new GetGroupDescription(this.GetGroupDescription))));
        CandMainControl.OnGetGroupImage = ((GetGroupImage)(System.Delegate.Combine(CandMainControl.OnGetGroupImage, new GetGroupImage(this.GetGroupImage))));
        // assign the local or delegate from user object desired about showing incremental field
        CandMainControl.OnGetDefaultCode = ((GetDefaultCode)(System.Delegate.Combine(CandMainControl.OnGetDefaultCode, new GetDefaultCode(GetCandidateCode))));
        CandMainControl.OnGetDefaultPrivate = ((GetDefaultPrivate)(System.Delegate.Combine(CandMainControl.OnGetDefaultPrivate, new GetDefaultPrivate(this.GetDefaultPrivate))));
        CandMainControl.OnGetDefaultType = ((GetDefaultType)(System.Delegate.Combine(CandMainControl.OnGetDefaultType, new GetDefaultType(this.GetDefaultType))));
        CandMainControl.OnPrivatePanelVisible = ((PrivatePanelVisible)(System.Delegate.Combine(CandMainControl.OnPrivatePanelVisible, new PrivatePanelVisible(this.IsRightPanelVisible))));
        CandMainControl.OnGetGroupInfoShare = ((GetGroupInfoShare)(System.Delegate.Combine(CandMainControl.OnGetGroupInfoShare, new GetGroupInfoShare(this.GroupInfoShare))));
        CandMainControl.OnGetDataSource = ((GetDataSource)(System.Delegate.Combine(CandMainControl.OnGetDataSource, new GetDataSource(() => {
            return this.ActiveDataSource;
        }))));
        CandMainControl.OnDataChanged += OnDataChanged;
        // read the info about assertion status of user control
        CandMainControl.OnGettingAssertionMessage += CandMainControl_OnGettingAssertionMessage;
        // read the info about record status to check the group's candidate qualification
        CandMainControl.OnGettingRecordStatus += CandMainControl_OnGettingRecordStatus;
        // set the programId of user control that do ui(dm & fm) operations
        CandMainControl.OnProgramId += CandMainControl_OnProgramId;
        // synchronize page data source with user control's iud methods
        base.ActiveDataSource.OnAfterNavigate += ActiveDataSource_OnAfterNavigate;
        // handle candidate code changed event to update candInv part
        CandMainControl.OnCodeChanged += CandMainControl_OnCodeChanged;
    }

    /// <summary>
    /// Refreshes the inventory from the main control's current codes, not from the event arguments,
    /// and reloads its items.
    /// </summary>
    private void CandMainControl_OnCodeChanged(string code, string custCode) {
        ((NUserControls_NPTemelSet_CRM_CRMCandidateInventory)(this.candInv)).ActiveCandidateCode = this.CandMainControl.Code;
        ((NUserControls_NPTemelSet_CRM_CRMCandidateInventory)(this.candInv)).CustomerCode = this.CandMainControl.CustomerCode;
        ((NUserControls_NPTemelSet_CRM_CRMCandidateInventory)(this.candInv)).SetItems(true);
    }

    /// <summary>
    /// Custom fields are bound before the base load runs. EnableControl is then set back to true,
    /// so only this request's callbacks can turn it off before OnPreRender. Both navigators share
    /// the main control's validation group.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        ArrangeCustomfields();
        base.DoFormLoad(sender, e);
        EnableControl = true;
        if (base.DisplayNavigator) {
            base.Navigator.ValidationGroup = "CandOppVldGrp";
            base.FooterNavigator.ValidationGroup = "CandOppVldGrp";
        }
    }

    /// <summary>
    /// The main control's child controls are created only once, but it is activated on every
    /// binding.
    /// </summary>
    protected override void DoActivationDataBind() {
        if (!CandMainControl.ControlsInitialized) CandMainControl.InitControls();
        CandMainControl.ActivateControl();
    }

    /// <summary>
    /// Names the catalog entry used for insert, update and delete of candidate records.
    /// </summary>
    protected override string GetIUDMTypeName() {
        return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMCANDIDATE;
    }

    /// <summary>
    /// Runs after the base pre-render, so navigator rights reflect the EnableControl value left by
    /// this request's callbacks.
    /// </summary>
    protected override void OnPreRender(EventArgs e) {
        base.OnPreRender(e);
        SetEnabilities();
        // pass the readonly status of the main user control to customfields control
        CRMLeadCustomfields1.ReadOnly = CandMainControl.IsRecReadOnly;
    }

    /// <summary>
    /// Registers the resources under the short keys of the Qualification group, so the bag can
    /// resolve them later.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
        Dorlevel.WEB.UI.LangGrp group = RcLangBagExt.AddGroup("Qualification");
        group.AddCodeRes("QUA_MSG", QUA_MSG);
        group.AddCodeRes("QUA_CAP", QUA_CAP);
        group.AddCodeRes("OK", MSG_OK);
        group.AddCodeRes("Cancel", MSG_CANCEL);
        group.AddCodeRes("QUA_WAR", QUA_WARNING);
        group.AddCodeRes("OPP_ERR", ERROR_LEADTOOPP);
        group.AddCodeRes("EX_ERR", ERROR_DIFF);
        group.AddCodeRes("ERR_CAP", ERROR_CAPTION);
        group.AddCodeRes("SAss", suppFieldAssertMessage);
        group.AddCodeRes("QComp", quotationComplete);
    }

    /// <summary>
    /// Copies the resolved captions into ViewState. The quotation-complete caption has its first
    /// two characters removed before it is stored. The custom-fields group box takes its caption
    /// and description from that control.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e) {
        base.DoAfterLanguageBagReady(sender, e);
        QualificationMessage = global::Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(QUA_MSG);
        QualificationCaption = global::Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(QUA_CAP);
        MessageOk = global::Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(MSG_OK);
        MessageCncl = global::Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(MSG_CANCEL);
        QualificationWarning = global::Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(QUA_WARNING);
        SuppFieldAssertMessage = global::Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(suppFieldAssertMessage);
        QuotationComplete = global::Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(quotationComplete).Remove(0, 2);
        DGCF.Description = CRMLeadCustomfields1.Description;
        DGCF.GroupCaption = CRMLeadCustomfields1.Title;
    }

    /// <summary>
    /// Candidate actions are offered only for an existing record in the Update state while
    /// EnableControl is true. Each action also needs its part's display condition, and
    /// AddActionList receives the allowed-actions map. The action names equal the public methods
    /// below.
    /// </summary>
    protected override System.Collections.Generic.IEnumerable<Dorlevel.Core.UI.Actions.UIAction> DoBindLocalActions() {
        List<Dorlevel.Core.UI.Actions.UIAction> actions = new List<Dorlevel.Core.UI.Actions.UIAction>(base.DoBindLocalActions());
        Dictionary<string, Dorlevel.Core.UI.Actions.UIActionData> allowedActions = base.BaseNECOUI.GetActionsData(this);
        if ((base.ActiveDataSource.DataState == global::Dorlevel.Database.RCDataState.Update) && EnableControl) {
            if (ActiveDPartManager.CheckDisplayCondition("dpartCandOrient")) AddActionList(actions, allowedActions, "OriantateCandidate");
            if (ActiveDPartManager.CheckDisplayCondition("dpartCandtoOpp")) AddActionList(actions, allowedActions, "CandidatetoOpportunity");
            if (ActiveDPartManager.CheckDisplayCondition("dpartSaleAct")) AddActionList(actions, allowedActions, "DoSaleActivityOfCandidate");
            if (ActiveDPartManager.CheckDisplayCondition("dpartQuotation")) AddActionList(actions, allowedActions, "DoCandidateQuotation");
        }
        return actions;
    }

    /// <summary>
    /// Passes this part's UI object to the main control once the base has applied its POP
    /// functions.
    /// </summary>
    protected override void DoAfterApplyPOPFunctions() {
        base.DoAfterApplyPOPFunctions();
        CandMainControl.SetMainPOPS(this.UIObject);
    }

    /// <summary>
    /// This navigation raises OnAfterNavigate with ApplyChanges, which triggers the
    /// inventory post and the optional automatic conversion.
    /// </summary>
    public void PostCurrentCandidate() {
        base.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.ApplyChanges);
    }

    /// <summary>
    /// User-triggered path: on success it opens the conversion part directly, and on failure it
    /// shows the warning.
    /// </summary>
    public void CandidatetoOpportunity() {
        InternalCandidatetoOpportunity(false);
    }

    /// <summary>
    /// Sends customer code, candidate code and user code, in that order. This differs from the
    /// conversion part, which receives user, customer, then candidate.
    /// </summary>
    public void OriantateCandidate() {
        base.ActiveDPartManager.ActivateDPart("dpartCandOrient", new object[] {
                    CandMainControl.CustomerCode,
                    CandMainControl.Code,
                    CandMainControl.UserCode});
    }

    /// <summary>
    /// The last argument marks the activity as made to a lead.
    /// </summary>
    public void DoSaleActivityOfCandidate() {
        base.ActiveDPartManager.ActivateDPart("dpartSaleAct", new object[] {
                    CandMainControl.CustomerCode,
                    CandMainControl.Code,
                    Dorlevel.DAL.Core.CRM.ActivityMadeTo.Lead});
    }

    /// <summary>
    /// Opens the quotation part only when AllowQuotation returns empty; otherwise its text is
    /// written as an error.
    /// </summary>
    public void DoCandidateQuotation() {
        string ControlStatus = AllowQuotation(CandMainControl.Code);
        if (string.IsNullOrEmpty(ControlStatus)) {
            base.ActiveDPartManager.ActivateDPart("dpartQuotation", new object[] {
                        Dorlevel.DAL.Core.CRM.CRMQuotationType.CandidateQuotation,
                        CandMainControl.Code,
                        CandMainControl.CustomerCode});
        }
        else base.WriteMessage(Dorlevel.WEB.UI.WebMessageType.Error, ControlStatus);
    }

    /// <summary>
    /// Raises an error when partData is not a valid array. Index 0 is the customer code. Index 1,
    /// when present, is the candidate code, and otherwise the code is cleared. Messages set through
    /// the public properties are written afterwards.
    /// </summary>
    public void SetData(params object[] partData) {
        RCCoreLib.RaiseErrByCondition((!RCCoreLib.ValidArray(partData)), Dorlevel.Resource.Common.TextResource.CantBeNull("Part Data"));
        this.CandMainControl.CustomerCode = partData[0].ToString();
        if (partData.Length > 1) this.CandMainControl.Code = partData[1].ToString();
        else this.CandMainControl.Code = string.Empty;
        CandMainControl.ArrangeCodeField();
        if (RCCoreLib.Assigned(CandToOppMsg)) base.WriteMessage(MsgType, CandToOppMsg);
        if (RCCoreLib.Assigned(QuotationMsg)) {
            // The quotation message is used as the record code in a find-record link to the sales
            // quotation summary. That link is attached to the message.
            Hashtable par = new Hashtable(1);
            par[Dorlevel.Catalog.Catalogs.Code.Core.RQ.SALES_QUO_SUMMARY_CODE] = QuotationMsg;
            string code = base.ResolveUrl(CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Core.RQ.SALES_QUO_SUMMARY_CODE, base.LogonDetail, par));
            base.WriteMessage(MsgType, QuotationMsg + " " + QuotationComplete, false, string.Empty, code);
        }
    }

    /// <summary>
    /// Answers only the "CustomerCode" key, matched without regard to case; any other key gives
    /// null.
    /// </summary>
    public object GetData(string dataKey) {
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase)) return CandMainControl.CustomerCode;
        else return null;
    }

    /// <summary>
    /// Only "OKCLICK" acts, opening the conversion part with the codes saved in InsertedInfo.
    /// "OKCANCEL" does nothing.
    /// </summary>
    public void RaisePostBackEvent(string eventArgument) {
        if (eventArgument == "OKCLICK") {
            base.ActiveDPartManager.ActivateDPart("dpartCandtoOpp", new object[] {
                        InsertedInfo[0],
                        InsertedInfo[1],
                        InsertedInfo[2]});
        }
    }

    /// <summary>
    /// Builds nine flow entries in a fixed order, each from a language resource.
    /// </summary>
    public System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData> GetDPartFlowList() {
        List<Dorlevel.WEB.UI.Common.PFVData> retDataList = new List<Dorlevel.WEB.UI.Common.PFVData>();
        retDataList.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1643)));
        retDataList.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1644)));
        retDataList.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1645)));
        retDataList.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1646)));
        retDataList.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1647)));
        retDataList.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1648)));
        retDataList.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1649)));
        retDataList.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1650)));
        retDataList.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1651)));
        return retDataList;
    }

    /// <summary>
    /// Set by the caller before SetData, which writes it as a message when it is assigned.
    /// </summary>
    public string CandToOppMsg {
        get {
            return candToOppMsg;
        }
        set {
            candToOppMsg = value;
        }
    }
    
    /// <summary>
    /// Message type used by SetData for both pending messages.
    /// </summary>
    public Dorlevel.WEB.UI.WebMessageType MsgType {
        get {
            return msgType;
        }
        set {
            msgType = value;
        }
    }
    
    /// <summary>
    /// Set by the caller before SetData. When assigned, it becomes both part of the message text
    /// and the code searched by the link.
    /// </summary>
    public string QuotationMsg {
        get {
            return quotationMsg;
        }
        set {
            quotationMsg = value;
        }
    }
}
