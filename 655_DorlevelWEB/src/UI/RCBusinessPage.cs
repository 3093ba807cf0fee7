/*
 * Base class for business-layer web forms. On form creation it picks the logon detail, loads
 * package security from the DataCenter service and runs an optional legacy bridge. On load it
 * writes the logon detail id to a hidden field. After the library load it raises the language
 * events, runs activation and normal data binding, and feeds form-to-form parameters to pages that
 * implement IConsume. Calls to business logic and services go through the InvokeBll and
 * InvokeService overloads, which build a parameter Hashtable with CreateFullHashTable and send it
 * over the WebFormWCFManager channel. The logon detail id, security and render flag live in
 * ViewState so they survive postbacks.
 */
using System;
using Dorlevel.WEB.Legacy;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Data;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Core.Serialization;
using Dorlevel.WEB.Session.SLP;
using System.Web.Security;
using System.Collections;
using System.Web.UI;
using System.Resources;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Business (BLL Bağlantılı) ROOT SAYFA sınıfıdır
    /// Tüm BLL web sayfalarının ana sınıfıdır
    /// </summary>
    [RCDesc("RedCode package business layer web form class")]
    public class RCBusinessPage : RCFSDPPage, IBusinessControlContainer, INECOUIPageService
    {
        #region Private Members

        /// <summary>
        /// ViewState key for the logon detail id. It is also the ID of the hidden field created on
        /// load, so both carry the same name.
        /// </summary>
        private const string LOGON_DETAIL_KEY = "_RC_LDKey";
        /// <summary>
        /// Sentinel meaning no logon detail was chosen. While LogonDetailId holds it, the
        /// LogonDetail property falls back to GetPageLogonDetail.
        /// </summary>
        private const int INVALID_LDID = -1;
        private const string slControlID = "ValidatorSilverlightControl";        

        /// <summary>
        /// Package security from CheckPageSecurity, kept in ViewState so RCSecurity still returns
        /// it on postbacks. GetValue is given null as the default for when the key is absent.
        /// </summary>
        private PackSecurity fPackSecurity
        {
            get { return RCWEBCoreLib.GetValue<PackSecurity>(ViewState, "fPackSecurity", null); }
            set { ViewState["fPackSecurity"] = value; }
        }

        /// <summary>
        /// Bridge returned by DoLegacyVclBridge during form creation. It stays null unless a
        /// subclass overrides that hook, and GetFormName checks it before use.
        /// </summary>
        private LegacyVclBridge FVclBridge;
        private void RunLegacyVclBridge()
        {
            FVclBridge = DoLegacyVclBridge();            
        }


        /// <summary>
        /// Per-request cache for the Parameters property. It is a plain field rather than
        /// ViewState, so the service is queried again on each request.
        /// </summary>
        private Hashtable fParameters;
        /// <summary>
        /// Per-request cache for the NDS property, filled on first access.
        /// </summary>
        private NDS fNDS;
        /// <summary>
        /// Set to true in OnPreRender and reset to false after the library load. A postback whose
        /// restored ViewState still carries true skips DoActivationDataBind, so activation binding
        /// runs on the first request but not after a rendered page posts back.
        /// </summary>
        private bool InternalRendered
        {
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "InternalRendered"); }
            set { ViewState["InternalRendered"] = value; }
        }

        #endregion

        /// <summary>
        /// LogonDetail'ı ilk oturum açılmak istendiğinde kaydeder
        /// </summary>
        /// <param name="Package"></param>
        private void SaveLogonDetail(PackageType Package)
        {
            // Rules are tried in a fixed order and the first that applies wins: a fixed id from a
            // subclass override, the last id selected in the SLP session, the first session id for
            // all-package pages, and finally the first id registered for this package.
            if (GetFixLogonDetailId() != -1)
            {
                LogonDetailId = GetFixLogonDetailId();
                return;
            }

            if (SLP.CheckLastLogonDetailId())
            {
                LogonDetailId = SLP.LastSelectedLogonDetailId;
                return;
            }

            if (IsDesignedForAllPackages)
            {
                LogonDetailId = SLP.FirstLogonDetailId;//For Help.aspx - Tüm paketler
                return;
            }

            List<int> IDs = SLP.GetLogonDetailIdsByPackage(Package);

            // If the session has no logon detail for the package, the page can still run when
            // GetPageLogonDetail supplies one. LogonDetailId then stays -1 and the LogonDetail
            // getter uses that override. With neither source the user is sent to the login page
            // and the response ends.
            int num = IDs.Count;
            if (num == 0)
            {
                if (RCCoreLib.NotAssigned(GetPageLogonDetail()))
                {
                    FormsAuthentication.RedirectToLoginPage();
                    Response.End();
                }
            }
            else
            {
                LogonDetailId = IDs[0];
            }
        }

        /// <summary>
        /// Returns the childs(Form or Forms) name of sender object
        /// </summary>
        /// <returns>child name of sender object</returns> 
        private string GetFormName()
        {
            // Uses the bridge's registered name only when a bridge exists and knows this page;
            // otherwise the runtime type name is used, e.g. a page class OrderEdit yields
            // "OrderEdit".
            if (RCCoreLib.Assigned(FVclBridge) && FVclBridge.CheckObject(this))
                return FVclBridge[this];

            return GetType().Name;
        }

        /// <summary>
        /// Flag toggled by BeginControlCollecting and EndControlCollecting; nothing in this class
        /// reads it besides this property.
        /// </summary>
        public bool IsControlCollecting { get { return fIsControlCollecting; } }

        private void CheckPageSecurity()
        {
            // A page with neither a module nor a program attribute id, both -1, gets full security
            // without a service call. Each ModuleId and ProgramId read raises the id events again.
            if (ModuleId == -1 && ProgramId == -1)
            {
                fPackSecurity = PackSecurity.NewFullPackSecurity();
            }
            else //PEK definition needed
            {
                using (new BeforeAfterTrace(this, "CheckPageSecurity", "RCBusinessPage"))
                {                    
                    string res;

                    // The service also returns a reason text in res. Its ";" separators are turned
                    // into "<Br>" so each reason shows on its own line in the HTML message passed
                    // to Assert when no security object comes back.
                    fPackSecurity = ChannelFactoryCache.DataCenter.Channel.GetPackSecurityByCheckingConditions(LogonDetail, ModuleId, ProgramId, out res);
                    if (RCCoreLib.NotAssigned(fPackSecurity))
                        RCCoreLib.Assert(true, "Ilgili modul/program kullanılamaz." + "<Br>" + res.Replace(";", "<Br>"));
                }
            }

            // Runs in both branches, so subclasses always get their security hook after
            // fPackSecurity is set.
            DoCheckSecurity();
        }

        private bool fIsControlCollecting;

        private HiddenField fHiddenField;

        private void CreateHiddenFieldForLogonDetailId()
        {
            // No hidden field is written when no logon detail was resolved, e.g. a page that
            // relies only on GetPageLogonDetail.
            if (LogonDetailId != INVALID_LDID)
            {
                fHiddenField = new HiddenField();

                fHiddenField.ID = LOGON_DETAIL_KEY;

                fHiddenField.Value = LogonDetailId.ToString();

                // The field's ID equals the ViewState key, so client scripts and the server refer
                // to the logon detail id under one name.
                GetStdFormControlParent.Controls.Add(fHiddenField);
            }
        }

        /// <summary>
        /// Builds the parameter table sent with every BLL or service call made through this page.
        /// </summary>
        private Hashtable CreateFullHashTable(bool dontUseClientDBSession, Type interfaceType, string methodName, object[] methodParam)
        {
            BLLInvokeParams invokeParams = new BLLInvokeParams();

            // The subclass hook runs first, and the fields assigned after it take precedence. An
            // override that sets MethodParams, InterfaceType, MethodName or DontUseClientDBSession
            // is therefore overwritten here.
            DoCreateFullHashTable(invokeParams);

            invokeParams.MethodParams = methodParam;
            invokeParams.InterfaceType = interfaceType;
            invokeParams.MethodName = methodName;
            invokeParams.DontUseClientDBSession = dontUseClientDBSession;
            // Module, program and the requested file path are attached so the receiving side knows
            // which page made the call.
            invokeParams.NPSData = new NPSData(ModuleId, ProgramId, Request.FilePath);

            return BLLInvokeHelper.CreateBLLInvokeParamTable(invokeParams);
        }

        #region Page Validator

        string ClientValFuncScriptPath;
        string ValXapPath;
        string ValServiceURL;

        private void AddValidatorSilverlightControl()
        {
            // Registers the client validation script, then declares two global JavaScript
            // variables: RCLDID holding the logon detail id, and a CodeIDValidationUtil object
            // built from that id and the CheckValidationEx web service URL. Fixed keys keep a
            // second registration in the same request from duplicating them.
            ClientValFuncScriptPath = ResolveUrl("~/NScripts/CodeIDValidationScript.js");

            ScriptManager.RegisterClientScriptInclude(
            this, this.GetType(),
            "CodeIDValidationScript",
            ClientValFuncScriptPath);

            ScriptManager.RegisterClientScriptBlock(this.Page,
                                                    this.Page.GetType(),
                                                    "RCLDID",
                                                    string.Format("var RCLDID='{0}';", LogonDetailId),
                                                    true);

            ScriptManager.RegisterClientScriptBlock(this.Page,
                                                    this.Page.GetType(),
                                                    "CodeIDValidationObject",
                                                    string.Format("var CodeIDValidationObject=new CodeIDValidationUtil('{0}','{1}');", LogonDetailId, ResolveUrl("~/CodeIDValidationService.asmx/CheckValidationEx")),
                                                    true);
        }
        #endregion

        #region Page Events

        /// <summary>
        /// Before The controls collect data
        /// </summary>
        protected virtual void DoBeforeCollectPOPInformation() { }

        /// <summary>
        /// After The controls collect data
        /// </summary>
        protected virtual void DoAfterCollectPOPInformation() { }

        /// <summary>
        /// Before The controls set pop functions
        /// </summary>
        protected virtual void DoBeforeApplyPOPFunctions() { }

        /// <summary>
        /// After The controls set pop functions
        /// </summary>
        protected virtual void DoAfterApplyPOPFunctions() { }

        /// <summary>
        /// Opening datas for a page
        /// </summary>
        protected virtual void DoActivationDataBind() { }

        /// <summary>
        /// Fill data for a page without active information
        /// </summary>
        protected virtual void DoDataBind() { }

        /// <summary>
        /// protected class security implementation
        /// </summary>
        protected virtual void DoCheckSecurity()
        {
            // Default security step, called at the end of CheckPageSecurity; overrides that
            // replace it drop the query security check unless they call base.
            RCControlContainerHelper.CheckPageQuerySecurity(this);
        }

        protected override PackageType GetPackageType() 
        {            
            // Pages declared for all packages take their package from the current logon detail; if
            // none is resolved yet, the base class decides.
            if (IsDesignedForAllPackages && RCCoreLib.Assigned(LogonDetail))
            {
                return LogonDetail.Package;                
            }
            return base.GetPackageType();
        }        

        /// <summary>
        /// Override to return true for pages not tied to one package; SaveLogonDetail and
        /// GetPackageType both read it through IsDesignedForAllPackages.
        /// </summary>
        protected virtual bool GetIsDesignedForAllPackages() { return false; }

        protected override void DoValidationOperation()
        {
            base.DoValidationOperation();

            // Scans the page validators only until the first CustomValidator with a CodeID
            // attribute is found; one match is enough to register the validation scripts once for
            // the whole page.
            bool hasCodeValidation = false;

            foreach (object validator in this.Validators)
            {
                if (typeof(CustomValidator).IsInstanceOfType(validator))
                {
                    CustomValidator validatorToValidate = validator as CustomValidator;
                    if (RCCoreLib.Assigned(validatorToValidate.Attributes["CodeID"]))
                    {
                        hasCodeValidation = true;
                        break;
                    }
                }                
            }

            if(hasCodeValidation)
                AddValidatorSilverlightControl();
        }

        /// <summary>
        /// Raises OnAddManualLanguageResource inside a trace scope; with no subscribers nothing
        /// happens.
        /// </summary>
        protected virtual void DoAddManualLanguageResource()
        {
            if (RCCoreLib.Assigned(OnAddManualLanguageResource))
            {
                using (new BeforeAfterTrace(this, "OnAddManualLanguageResource", "RCBusinessPage"))
                {
                    OnAddManualLanguageResource(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Raises OnAfterLanguageBagReady inside a trace scope; it is only called on the first,
        /// non-postback request.
        /// </summary>
        protected virtual void DoAfterLanguageBagReady()
        {
            if (RCCoreLib.Assigned(OnAfterLanguageBagReady))
            {
                using (new BeforeAfterTrace(this, "OnAfterLanguageBagReady", "RCBusinessPage"))
                {
                    OnAfterLanguageBagReady(this, new EventArgs());
                }
            }            
        }

        protected override void DoBeforeLibraryFormLoad()
        {
            base.DoBeforeLibraryFormLoad();

            // Manual language resources are added before the library load only on the first
            // request; postbacks skip the event.
            if (!IsPostBack)
                DoAddManualLanguageResource();
        }

        /// <summary>
        /// Collect information from controls
        /// </summary>
        protected void CollectPOPInformation()
        {
            using (new BeforeAfterTrace(this, "CollectPOPInformation", "RCBusinessPage"))
            {
                // Subclass hooks wrap the helper that walks the whole control tree, so overrides
                // can prepare or post-process the collected values.
                DoBeforeCollectPOPInformation();

                RCControlContainerHelper.CollectControlsPOPInformation(Controls);

                DoAfterCollectPOPInformation();
            }
        }

        /// <summary>
        /// Check for PostBack
        /// </summary>
        /// <returns>PostBack status value</returns>
        protected virtual bool DoNotApplyPostbackPOPFunction() { return IsPostBack; }

        /// <summary>
        /// Apply POP Functions (Eg. UpperCaseApply)
        /// </summary>
        protected void ApplyPOPFunctions(BaseNECOUI uiObject)
        {
            using (new BeforeAfterTrace(this, "ApplyPOPFunctions", "RCBusinessPage"))
            {
                DoBeforeApplyPOPFunctions();

                // Passes the postback decision and the UI object to the helper, between the before
                // and after hooks.
                RCControlContainerHelper.ApplyAllPOPFunctions(this, DoNotApplyPostbackPOPFunction(), uiObject);

                DoAfterApplyPOPFunctions();
            }
        }

        protected void ApplyPOPRender(BaseNECOUI uiObject)
        {
            using (new BeforeAfterTrace(this, "ApplyPOPRender", "RCBusinessPage"))
            {
                // Applies the render rules first, then calls DoAfterDrawDynamicControl so
                // subclasses can adjust controls after the render functions ran.
                UIPOPUtil.ApplyPOPRenderFunction(this, uiObject);

                //Don't draw dynamic control. After Page.Load this method has been called. 
                DoAfterDrawDynamicControl();
            }
        }

        /// <summary>
        /// DoInPortal: if you don't want to use any logon detail define this property as False
        /// </summary>
        /// <returns></returns>
        protected virtual int GetFixLogonDetailId()
        {
            // Any value other than -1 takes priority over all session-based choices in
            // SaveLogonDetail.
            return INVALID_LDID;
        }

        /// <summary>
        /// Override this method when you define DoALLPackage = false
        /// </summary>
        /// <returns></returns>
        protected virtual LogonDetail GetPageLogonDetail()
        {
            // Fallback logon detail used when no id is resolved. Returning null on a page whose
            // package has no session logon details sends the user to the login page.
            return null;
        }

        #endregion

        /// <summary>
        /// Sayfanýn yaratýlmasý aþamasýnda (OnCreate) çalýþan metot.
        /// RC uygulamalarýna özgü iþlemler gerçekleþtirilir.
        /// </summary>
        /// <param name="sender">Sayfanýn kendisi</param>
        /// <param name="e">Argumanlar</param>
        protected override void DoFormCreate(object sender, EventArgs e)
        {
            // Order matters: the logon detail must be chosen before security is checked, because
            // the security call and ModuleId lookups use LogonDetail. The bridge is created before
            // the base creation runs.
            SaveLogonDetail(Package);

            CheckPageSecurity();

            RunLegacyVclBridge();

            base.DoFormCreate(sender, e);
        }

        /// <summary>
        /// Sayfanýn yüklenmesi aþamasýnda (OnLoad) çalýþan metod
        /// </summary>
        /// <param name="sender">Sayfanýn kendisi</param>
        /// <param name="e">Argumanlar</param>
        protected override void DoFormLoad(object sender, EventArgs e)
        {
            // Only writes the hidden logon detail field; the base DoFormLoad is not called here.
            CreateHiddenFieldForLogonDetailId();
        }

        /// <summary>
        /// Hook for pages that need a legacy bridge; the default null leaves VCLBridge empty and
        /// GetFormName on the type name.
        /// </summary>
        protected virtual LegacyVclBridge DoLegacyVclBridge() { return null; }

        protected override void OnError(EventArgs e)
        {
            base.OnError(e);

            Exception exception = Server.GetLastError();

            // An exact type match on RCException<NoLogonDetailException> ends handling after the
            // base call, so the error is neither saved nor redirected. Derived exception types do
            // not match this test.
            if (exception.GetType() == typeof(RCException<NoLogonDetailException>))
            {
                return;
            }

            ExceptionCache.SaveLastException(Server.GetLastError());

            // During an async postback or callback, a transfer cannot run. The error message is
            // set to "redirect" instead, and the saved exception stays available to the error
            // page.
            if (RCCoreLib.Assigned(ScriptManager))
                if (ScriptManager.IsInAsyncPostBack || Page.IsCallback)
                {
                    ScriptManager.AsyncPostBackErrorMessage = "redirect";
                    return;
                }
                            
            // With no logon details in the session, or when the failing page is the error page
            // itself, the error is printed directly. This stops an error on RCError.aspx from
            // transferring back to itself.
            if (SLP.Count == 0 || this.GetType().FullName.Equals("ASP.npcommon_rcerror_aspx"))
            {
                RCWEBCoreLib.RCWebApplication.PrintSimpleError(exception); 
            }
            else
            {
                RCWEBCoreLib.ClearAndTransfer("~/NPCommon/RCError.aspx");
            }
        }

        /// <summary>
        /// Sayfanýn yüklenmesi aþamasýndan sonra çalýþan method
        /// </summary>
        protected override void DoAfterLibraryFormLoad()
        {
            base.DoAfterLibraryFormLoad();

            #region Manual Language Resource - Languages added manually
            // Language bag event fires only on the first request, matching
            // DoAddManualLanguageResource.
            if (!IsPostBack)
            {
                DoAfterLanguageBagReady();
            }
            #endregion

            #region ActivationDataBind

            // Activation binding runs only when the render flag restored from ViewState is false.
            if (!InternalRendered)
                using (new BeforeAfterTrace(this, "DoActivationDataBind", "RCBusinessPage"))
                {
                    DoActivationDataBind();
                }

            // The flag is cleared every time; OnPreRender sets it again if this request renders.
            InternalRendered = false; //Reset.

            #endregion

            #region DoDataBind

            // Normal data binding runs on every request, postbacks included, after activation
            // binding.
            using (new BeforeAfterTrace(this, "DoDataBind", "RCBusinessPage"))
            {
                DoDataBind();
            }

            #endregion

            #region Form-Form Comminication
            // Form-to-form parameters are processed only for pages implementing IConsume that
            // declare at least one key.
            IConsume consumer = this as IConsume;            
            if ((RCCoreLib.Assigned(consumer)) && (RCCoreLib.ValidArray(consumer.Keys)))
            {
                ProcessFormOpen();
            }
            #endregion
        }

        private void ProcessFormOpen()
        {
            FormOpenMode formOpenMode = FormOpenMode;
            // Mode comes from the OpenModeKey request value. None, which includes a missing or
            // unparsable value, leaves the consumer untouched.
            if (formOpenMode.Equals(FormOpenMode.None)) return;
            IConsume consumer = this as IConsume;
            string requestValue = RCWEBCoreLib.GetRequestValue(this.Request, "OpenModeCodeValuesKey");            
            // Public mode, or no OpenModeCodeValuesKey value, hands the consumer null instead of
            // parameters.
            if (formOpenMode.Equals(FormOpenMode.Public) || RCCoreLib.NotAssigned(requestValue))
            {
                consumer.Consume(null);
                return;
            }
            // The caller passes the hash code of its package segment key as OpenModeLogonKey. A
            // mismatch with this page's logon detail means the form was opened for a different
            // company context, and Assert is called with a message saying so.
            if (!LogonDetail.PackageSegmentInformationKey.GetHashCode().ToString().Equals(RCWEBCoreLib.GetRequestValue(this.Request, "OpenModeLogonKey")))
            {
                RCCoreLib.Assert(true, "FormOpenProcess.Consumer.Record.Find - Etkin şirket bilgisi ile açılmak istenen şirket bilgisi tutarsız. Lütfen etkin şirket bilgilerini tekrar denetleyiniz.");
            }
            // Every key the consumer declares must have a non-null entry in the deserialized
            // table; e.g. keys {"Id"} with a table lacking "Id" leads to the missing-parameter
            // Assert naming that key.
            Hashtable responses = RCSerialization.DeSerializeHashTable(this, requestValue);
            string[] keys = consumer.Keys;
            foreach (string key in keys)
            {
                if (RCCoreLib.NotAssigned(responses[key]))
                {
                    RCCoreLib.Assert(true, "Açılmak istenen sayfa için eksik parametre geçişi yapıldı. (" + key + ") değeri için parametre geçirilmelidir.");
                }
            }
            consumer.Consume(responses);
            return;
        }

        /// <summary>
        /// Parametre anahtarlarýnýn list nesnesine eklenmesi iþlemi
        /// </summary>
        /// <param name="list"></param>
        protected virtual void DoAddParameterKeyList(List<string> list)
        {
            // Default keys fetched by the Parameters property. Overrides may add or remove keys;
            // an empty list skips the service call and leaves Parameters null.
            list.Add("Common.CTitle");
            list.Add("Common.NFD");
            list.Add("Common.DBName");
            list.Add("Common.PackageMajorVersion");
        }

        /// <summary>
        /// Web ile BLL'lerde kullanýlacak olan parametrelerin oluþturulmasýný saðlayan metot
        /// </summary>
        /// <param name="invokeParams"></param>
        protected virtual void DoCreateFullHashTable(BLLInvokeParams invokeParams)
        {
            // Base values for every invoke table. The fields set afterwards in CreateFullHashTable
            // take precedence over anything an override sets for them.
            invokeParams.LogonDetail = LogonDetail;
            invokeParams.UIClassName = GetType().Name;
        }

        #region IBusinessControlContainer

        #region Private Members

        /// <summary>
        /// Backing delegate for OnModuleId, read by the ModuleId getter; custom add and remove
        /// combine handlers into this single field.
        /// </summary>
        private ModuleIdEvent fOnModuleId;

        private ProgramIdEvent fOnProgramId;

        #endregion

        #region Public Events

        /// <summary>
        /// Bu özellik ModuleId'yi serviceden almasýný önler.
        /// </summary>
        public event ModuleIdEvent OnModuleId
        {
            // Adding a handler lets code supply the module id; the ModuleId getter uses the value
            // only when a handler sets Handled.
            add { fOnModuleId = (ModuleIdEvent)System.Delegate.Combine(fOnModuleId, value); }
            remove { fOnModuleId = (ModuleIdEvent)System.Delegate.Remove(fOnModuleId, value); }
        }

        /// <summary>
        /// Bu özellik ProgramId'yi serviceden almasýný önler.
        /// </summary>
        public event ProgramIdEvent OnProgramId
        {
            add { fOnProgramId = (ProgramIdEvent)System.Delegate.Combine(fOnProgramId, value); }
            remove { fOnProgramId = (ProgramIdEvent)System.Delegate.Remove(fOnProgramId, value); }
        }

        public event EventHandler OnAddManualLanguageResource;

        public event EventHandler OnAfterLanguageBagReady;

        #endregion

        #region ViewState   

        /// <summary>
        /// LogonDetailId saklýyor. ViewState'e kaydediyor.
        /// </summary>
        public int LogonDetailId
        {
            get
            {
                // Falls back to -1 when ViewState has no entry, e.g. before SaveLogonDetail has
                // run.
                return RCWEBCoreLib.GetValue<int>(this.ViewState, LOGON_DETAIL_KEY, INVALID_LDID);
            }
            set
            {
                this.ViewState[LOGON_DETAIL_KEY] = value;
            }
        }

        #endregion

        #region Public Properties

        public RCServiceFactory<IDataCenterChannel> DataCenterChannel
        {
            get { return ChannelFactoryCache.DataCenter; }
        }

        /// <summary>
        /// Sayfanýn, paket bilgileri de dâhil LogonDetail bilgisi
        /// </summary>
        public LogonDetail LogonDetail
        {
            get
            {
                // With no stored id the page's own override is used, which may be null. Otherwise
                // the detail is looked up in the SLP session by id.
                if (LogonDetailId.Equals(INVALID_LDID))
                {
                    return GetPageLogonDetail();
                }
                else
                {
                    return SLP.GetLogonDetailById(LogonDetailId);
                }
            }
        }

        /// <summary>
        /// Sayfanýn Parametreleri
        /// </summary>
        public Hashtable Parameters
        {
            get
            {
                // Loaded once per request on first access, through the DataCenter service with the
                // key list from DoAddParameterKeyList. If the list is empty, null is returned and
                // the list is rebuilt on the next access.
                if (RCCoreLib.NotAssigned(fParameters))
                {
                    List<string> list = new List<string>();

                    DoAddParameterKeyList(list);

                    if (list.Count > 0)
                    {
                        using (new BeforeAfterTrace(this, "Parameters", "RCBusinessPage"))
                        {
                            fParameters = ChannelFactoryCache.DataCenter.Channel.GetWebFormParameters(list.ToArray(), LogonDetail);
                        }
                    }
                }

                return fParameters;
            }
        }

        /// <summary>
        /// RedCode Security package service return value
        /// </summary>
        public PackSecurity RCSecurity { get { return fPackSecurity; } }

        /// <summary>
        /// EXU data source that is derived from devexpress data class
        /// </summary>
        public NDS NDS
        {
            get
            {
                // Fetched once per request for the current logon detail, user, module and program,
                // then cached in fNDS.
                if (RCCoreLib.NotAssigned(fNDS))
                {
                    using (new BeforeAfterTrace(this, "NDS", "RCBusinessPage"))
                    {
                        fNDS = ChannelFactoryCache.DataCenter.Channel.GetNDS(LogonDetail, LogonDetail.UserId, ModuleId, ProgramId);
                    }
                }

                return fNDS;
            }
        }

        /// <summary>
        /// Sayfanýn modülünü belirleyen deðer.
        /// </summary>
        public int ModuleId
        {
            get
            {
                // Handlers get the first chance; e.g. a handler that sets Handled with ModuleId 12
                // makes this return 12 without reading BWFModuleAttribute. Otherwise the attribute
                // found by GetModProgAttribute supplies the id.
                if (RCCoreLib.Assigned(fOnModuleId))
                {
                    ModuleIdEventArgs e = new ModuleIdEventArgs();

                    fOnModuleId(e);

                    if (e.Handled)
                    {
                        return e.ModuleId;
                    }
                }

                return (RCControlContainerHelper.GetModProgAttribute(true, this, typeof(BWFModuleAttribute)) as BWFModuleAttribute).ModuleId;
            }
        }

        /// <summary>
        /// Sayfanýn programýný belirleyen deðer.
        /// </summary>
        public int ProgramId
        {
            get
            {
                // Same pattern as ModuleId: a handled event wins, otherwise BWFProgramAttribute
                // provides the id.
                if (RCCoreLib.Assigned(fOnProgramId))
                {
                    ProgramIdEventArgs e = new ProgramIdEventArgs();

                    fOnProgramId(e);

                    if (e.Handled)
                    {
                        return e.ProgramId;
                    }
                }

                return (RCControlContainerHelper.GetModProgAttribute(true, this, typeof(BWFProgramAttribute)) as BWFProgramAttribute).ProgramId;
            }
        }

        public LegacyVclBridge VCLBridge
        {
            get { return FVclBridge; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Controllerdan methodu invoke ettirir
        /// </summary>
        /// <param name="hashTable">Hash Table</param>
        /// <returns>object</returns>
        public object InvokeBLL(Hashtable hashTable)
        {
            // Expects the table to hold a _METHODNAME entry, whose text becomes part of the trace
            // label around the WCF call.
            using (new BeforeAfterTrace(this, "InvokeBLL-" + hashTable["_METHODNAME"].ToString(), "RCBusinessPage"))
            {
                return ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(hashTable);
            }
        }

        /// <summary>
        /// Controllerdan methodu invoke service ettirir
        /// </summary>
        /// <param name="hashTable">Hash Table</param>
        /// <returns>object</returns>
        public object InvokeService(Hashtable hashTable)
        {
            // Same as InvokeBLL but routed to the channel's InvokeService, also traced by method
            // name.
            using (new BeforeAfterTrace(this, "InvokeService-" + hashTable["_METHODNAME"].ToString(), "RCBusinessPage"))
            {
                return ChannelFactoryCache.WebFormWCFManager.Channel.InvokeService(hashTable);
            }
        }

        #endregion
        #endregion

        #region INECOUIPageService Members

        Hashtable INECOUIPageService.CreateInvokingHashTable(bool dontUseClientDBSession, Type interfaceType, string methodName, object[] methodParam)
        {
            // Explicit interface member so UI objects can build invoke tables with the same
            // contents as the page's own calls.
            return CreateFullHashTable(dontUseClientDBSession, interfaceType, methodName, methodParam);
        }

        #endregion

        #region IBusinessControlContainer Members

        /// <summary>
        /// BLL method invoker
        /// </summary>
        /// <param name="interfaceType"></param>
        /// <param name="methodName"></param>
        /// <param name="methodParam"></param>
        /// <returns></returns>
        public object InvokeBll(Type interfaceType, string methodName, params object[] methodParam)
        {
            // Interface-based call: the BLL is identified by interfaceType and the client DB
            // session is used.
            Hashtable hashTable = CreateFullHashTable(false, interfaceType, methodName, methodParam);

            return InvokeBLL(hashTable);
        }

        public object InvokeBll(string bllTypeName, string methodName)
        {
            // Passes null as the parameter array, so the call goes out with no method parameters.
            return InvokeBll(bllTypeName, methodName, null);
        }

        public object InvokeBll(string bllTypeName, string methodName, params object[] methodParam)
        {
            return InvokeBll(false, bllTypeName, methodName, methodParam);
        }

        /// <summary>
        /// Exu nesnesinin kullanýlmayacaðý bll invoke methodu
        /// </summary>
        /// <param name="bllTypeName"></param>
        /// <param name="methodName"></param>
        /// <param name="methodParam"></param>
        /// <returns></returns>
        public object InvokeBll(bool dontUseClientDBSession, string bllTypeName, string methodName, params object[] methodParam)
        {
            // Name-based call: the table is built with no interface type, then _BLLCLASSNAME is
            // added so the receiver locates the BLL by its type name.
            Hashtable hashTable = CreateFullHashTable(dontUseClientDBSession, null, methodName, methodParam);

            hashTable["_BLLCLASSNAME"] = bllTypeName;

            return InvokeBLL(hashTable);
        }

        public object InvokeBll(Type interfaceType, string methodName)
        {
            return InvokeBll(interfaceType, methodName, null);
        }

        /// <summary>
        /// Service method invoker
        /// </summary>
        /// <param name="interfaceType"></param>
        /// <param name="methodName"></param>
        /// <param name="methodParam"></param>
        /// <returns></returns>
        public object InvokeService(Type interfaceType, string methodName, params object[] methodParam)
        {
            // Service calls always use the client DB session; only BLL calls by name can opt out.
            Hashtable hashTable = CreateFullHashTable(false, interfaceType, methodName, methodParam);

            return InvokeService(hashTable);
        }

        public object InvokeService(Type interfaceType, string methodName)
        {
            return InvokeService(interfaceType, methodName, null);
        }

        public object InvokeService(string methodName)
        {
            // Sends only the method name, with no interface type and no parameters.
            return InvokeService(null, methodName, null);
        }

        public void BeginControlCollecting()
        {
            fIsControlCollecting = true;
        }

        public void EndControlCollecting()
        {
            fIsControlCollecting = false;
        }

        /// <summary>
        /// Evaluated on every read through the virtual GetIsDesignedForAllPackages, so overrides
        /// may change the answer at run time.
        /// </summary>
        public bool IsDesignedForAllPackages { get { return GetIsDesignedForAllPackages(); } }

        public bool IsReadOnly { get { return GetIsReadOnly(); } }
        public virtual bool GetIsReadOnly() { return false; }

        public FormOpenMode FormOpenMode
        {
            get
            {
                // Parses the OpenModeKey request value into the enum; e.g. "Public" gives
                // FormOpenMode.Public. A value Enum.Parse rejects is swallowed and treated as
                // None.
                string modeValue = RCWEBCoreLib.GetRequestValue(this.Request, "OpenModeKey");
                if (RCCoreLib.Assigned(modeValue))
                {
                    try
                    {
                        return (FormOpenMode)Enum.Parse(typeof(FormOpenMode), modeValue);
                    }
                    catch (Exception) { }
                }
                return FormOpenMode.None;
            }
        }

        public IEnumerable<UIAction> BindLocalActions()
        {
            // Public entry to the overridable action list; the default iterator yields no actions.
            return DoBindLocalActions();
        }

        protected virtual IEnumerable<UIAction> DoBindLocalActions()
        {
            yield break;
        }

        /// <summary>
        /// NECO Container Controls interface drawing method for containers
        /// </summary>
        /// <param name="args"></param>
        protected virtual void DoDrawDynamicControl(DrawDynamicControlArgs args)
        {
            // The control is visible only if the render list of its POP object allows it for this
            // page.
            args.Visible = POPRenderFactory.ApplyRenderList(this, args.POPObject.RenderList);
        }

        protected virtual void DoAfterDrawDynamicControl() { }

        /// <summary>
        /// Public entry called by NECO containers; it delegates to the overridable
        /// DoDrawDynamicControl.
        /// </summary>
        public void DrawDynamicControl(DrawDynamicControlArgs args)
        {
            DoDrawDynamicControl(args);
        }
        #endregion        

        #region RunLegacyVCL
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Marks that this request reached rendering; the value is saved in ViewState and
            // causes activation binding to be skipped on the next postback.
            InternalRendered = true;
        }
        #endregion

        
    }
   

    /// <summary>
    /// Event data carrying the DBNavigation value set by the constructor.
    /// </summary>
    public class NavigationEventArgs : EventArgs
    {
        private DBNavigation fNavigation;
        public NavigationEventArgs(DBNavigation dbNavigation)
        {
            fNavigation = dbNavigation;
        }

        public DBNavigation DBNavigation
        {
            get { return fNavigation; }
        }
    }

    public class BeforeNavigationEventArgs : NavigationEventArgs
    {
        /// <summary>
        /// Result defaults to true; handlers set it to false to report that the navigation should
        /// not go ahead.
        /// </summary>
        bool fResult = true;
        public BeforeNavigationEventArgs(DBNavigation dbNavigation)
            : base(dbNavigation)
        {
        }

        public bool Result
        {
            get { return fResult; }
            set { fResult = value; }
        }
    }
}
