/*
 * Builds a server-side customer registration and edit form for the CRM module, holding its state
 * in ViewState across postbacks. SetData receives the part data and decides between insert mode
 * and editing an existing customer. DoDataBind then loads that customer's fields into the editors.
 * When Save is clicked, btnSave_Click runs a multicast handler chain: saveCustomer writes the
 * general customer row and its CRM extension, then contact, candidate or opportunity child
 * controls post their own data. Client scripts check validation groups before a postback is
 * allowed. Local actions expose code change, new customer and a visibility toggle.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


using Dorlevel.WEB;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Catalog;

using Dorlevel.Packages;

using Infragistics.WebUI.WebDataInput;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Common;
using Dorlevel.WCF.WFDMService;

   [BWFProgram(30)]
   [BWFModule(42)]
   public partial class CrmCustomerRegistration : RCUIBusinessUserControl<CRMCustomerRegistrationUI, CRMCariKayitPOPS>, IDataProcess, IDualDataProcess, IDataFlow
   {   
        /// <summary>
        /// Handler signature for the save chain; it takes no arguments because every subscriber
        /// reads its input from controls and ViewState.
        /// </summary>
        public delegate void SalesAutoRegisterCustomerHandler();
        /// <summary>
        /// Custom accessors forward to the private onRegisterCustomer field, which btnSave_Click
        /// invokes directly.
        /// </summary>
        public event SalesAutoRegisterCustomerHandler OnRegisterCustomer
        {
            add
            {
                this.onRegisterCustomer += value;
            }
            remove
            {
                this.onRegisterCustomer -= value;
            }
        }
        /// <summary>
        /// Backing multicast delegate; DoFormLoad adds the handlers on each request, and they run
        /// in the order they were added.
        /// </summary>
        private SalesAutoRegisterCustomerHandler onRegisterCustomer;
        /// <summary>
        /// Holds the CRM customer row fetched by setInputData; reloadCustomerInfo reads it right
        /// after the fetch.
        /// </summary>
        private CRMCaSabitDAL crmCaSabitDAL;

        #region ViewStates

        /// <summary>
        /// Texts below are resolved from language resources in DoAfterLanguageBagReady and kept in
        /// ViewState; each reads as an empty string until then.
        /// </summary>
        private string AllowForAllUsersText
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "AllowForAllUsersText", string.Empty); }
            set { ViewState["AllowForAllUsersText"] = value; }
        }

        private string NotAllowForAllUsersText
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "NotAllowForAllUsersText", string.Empty); }
            set { ViewState["NotAllowForAllUsersText"] = value; }
        }
        private string AllowForAllUsersDesc
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "AllowForAllUsersDesc", string.Empty); }
            set { ViewState["AllowForAllUsersDesc"] = value; }
        }
        private string NotAllowForAllUsersDesc
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "NotAllowForAllUsersDesc", string.Empty); }
            set { ViewState["NotAllowForAllUsersDesc"] = value; }
        }
        private string ConfirmationText
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "ConfirmationText", string.Empty); }
            set { ViewState["ConfirmationText"] = value; }
        }
        private string OkBtnText
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "OkBtnText", string.Empty); }
            set { ViewState["OkBtnText"] = value; }
        }
        private string CancelBtnText
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "CancelBtnText", string.Empty); }
            set { ViewState["CancelBtnText"] = value; }
        }
        /// <summary>
        /// The default expression is evaluated before GetValue runs, so every read calls the
        /// business layer, even when ViewState already holds a value.
        /// </summary>
        private bool CanSetCustVisibility
        {
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "CanSetCustVisibility", GetCanSetCustVisibility()); }
            set { ViewState["CanSetCustVisibility"] = value; }
        }
        /// <summary>
        /// Cached visibility state of the active customer. DoActivationDataBind sets it and
        /// btnCustVis_Click flips it. It chooses both the toggle's label and the business method
        /// called.
        /// </summary>
        private bool IsAllowedForAllUsers
        {
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "IsAllowedForAllUsers", false); }
            set { ViewState["IsAllowedForAllUsers"] = value; }
        }
        /// <summary>
        /// Adaya / Fırsata müşteri kaydını otomatik olarak kaydetmek için kullanılıyor
        /// </summary>
        /// <remarks>
        /// Bu değer false ise yeni müşteri kaydedildikten sonra yeni bir müşteri kaydı yapılabilinsin onun için 'yeni müşteri kaydı' butonu açılıyor.
        /// </remarks>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        public bool EnableCandOppRegistration
        {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(ViewState, "EnableCandOppRegistration");
            }
            set
            {
                ViewState["EnableCandOppRegistration"] = value;
            }
        }
        /// <summary>
        /// True while registering a new customer. Saving then draws a new code from
        /// UIObject.GetNextCustomerCode instead of using ActiveCustomerCode, and loading is
        /// skipped.
        /// </summary>
        public bool InInsertMode
        {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(ViewState, "InInsertMode");
            }
            set
            {
                ViewState["InInsertMode"] = value;
            }
        }

        private string NewCustCaption
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "NewCustCaption", string.Empty); }
            set { ViewState["NewCustCaption"] = value; }
        }
        private string CustInfoCaption
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "CustInfoCaption", string.Empty); }
            set { ViewState["CustInfoCaption"] = value; }
        }
        private string ContactNotAllowedMessage
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "ContactNotAllowedMessage", string.Empty); }
            set { ViewState["ContactNotAllowedMessage"] = value; }
        }

        private string SaveOkMessage
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "SaveOkMessage", string.Empty); }
            set { ViewState["SaveOkMessage"] = value; }
        }
        private string SaveNotOkMessage
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "SaveNotOkMessage", string.Empty); }
            set { ViewState["SaveNotOkMessage"] = value; }
        }

        #endregion

        #region Encapsulations
        /// <summary>
        /// Resource keys for texts resolved in code rather than bound to a control property;
        /// DoAddManualLanguageResource registers them in "langGrp" so GetCaption can resolve them.
        /// </summary>
        private readonly LanguageResource newCustCaptionLR = new LanguageResource(42, 1566);
        private readonly LanguageResource custInfoCaptionLR = new LanguageResource(42, 85);
        private readonly LanguageResource saveOkMsgLR = new LanguageResource(4067);
        private readonly LanguageResource saveNotOkMsgLR = new LanguageResource(4068);
        private readonly LanguageResource contactNotAllowedMsgLR = new LanguageResource(42, 1868);

        private readonly LanguageResource customerInfoDescLR = new LanguageResource(42, 1537);

        private readonly LanguageResource lrConfirmation = new LanguageResource(190);
        private readonly LanguageResource lrYes = new LanguageResource(1558);
        private readonly LanguageResource lrNo = new LanguageResource(1559);

        private readonly LanguageResource lrAllowForAllUsers = new LanguageResource(42, 1962);
        private readonly LanguageResource lrNotAllowForAllUsers = new LanguageResource(42, 1963);
        private readonly LanguageResource lrAllowForAllUsersDesc = new LanguageResource(42, 1965);
        private readonly LanguageResource lrNotAllowForAllUsersDesc = new LanguageResource(42, 1964);

        /// <summary>
        /// Texts for radio items 0 and 1. Index 0 means candidate and index 1 means opportunity
        /// throughout the class.
        /// </summary>
        private readonly LanguageResource candLR = new LanguageResource(42, 106);
        private readonly LanguageResource oppLR = new LanguageResource(42, 107);
        #endregion

        /// <summary>
        /// Not kept in ViewState, so it only lives for one request. saveCustomer sets it, and
        /// btnSave_Click reads it in the same request to choose the message and the next mode.
        /// </summary>
        private bool isNewCustomerRecorded = false;

        /// <summary>
        /// Emits two client functions with the current ClientIDs built in, each registered once per
        /// page under its key. The onclick handlers end with "return false" so these image buttons
        /// never post back.
        /// </summary>
        private void registerScripts()
        {
            // SendMail runs the button's validation group and then opens a mailto: link with the
            // e-mail box's raw value and an empty subject.
            string script =
            @"<script language=""javascript"" type=""text/javascript"">function SendMail()
        {
        if ( Page_ClientValidate('" + btnSendMail.ValidationGroup + @"') )
        {
             var addresses = document.getElementById('" + teEmail.ClientID + @"').value;
             window.location = 'mailto:' + addresses + '?subject=';
        }   
        }</script>";

            bool registered = Page.ClientScript.IsClientScriptBlockRegistered("SendMailJS");

            if (!registered) Page.ClientScript.RegisterClientScriptBlock(typeof(System.Web.UI.Page), "SendMailJS", script);

            // OpenURL trims the web box value and opens it in a new window only when something is
            // left after trimming.
            script =
            @"<script language='javascript'>function OpenURL()
        {
        if ( Page_ClientValidate('" + btnOpenUrl.ValidationGroup + @"') )
        {
          var url = document.getElementById('" + teWeb.ClientID + @"').value;    
          url = url.trim();
		  if (url!='') window.open(url,'_blank');
        } 
        }</script>";

            registered = Page.ClientScript.IsClientScriptBlockRegistered("OpenURLJS");

            if (!registered) Page.ClientScript.RegisterClientScriptBlock(typeof(System.Web.UI.Page), "OpenURLJS", script);

            btnSendMail.Attributes.Add("onclick", "javascript:SendMail();return false;");
            btnOpenUrl.Attributes.Add("onclick", "javascript:OpenURL();return false;");
        }

        /// <summary>
        /// ChangeDisplay(cb_ID, td_ID) shows or hides a cell from a checkbox's state.
        /// checkCustContactVisibility wires it to cbEnableContRec so the contact section toggles
        /// without a postback.
        /// </summary>
        private void registerDisplayScript()
        {
            string script =
            @"<script language=""javascript"" type=""text/javascript"">function ChangeDisplay(cb_ID,td_ID)
        {
            var cb =  document.getElementById(cb_ID);
            if (!cb.checked) 
                document.getElementById(td_ID).style.display = 'none';
            else
                document.getElementById(td_ID).style.display = 'block';                
        }</script>";

            if (!Page.ClientScript.IsClientScriptBlockRegistered("ChangeDispJS"))
                Page.ClientScript.RegisterClientScriptBlock(typeof(System.Web.UI.Page), "ChangeDispJS", script);
        }

        /// <summary>
        /// ValidateRegistration must pass 'CustomerReg'. When isCandOppVld is true it must also
        /// pass 'CandOppVldGrp', and when the contact checkbox is ticked it must pass
        /// 'ContactEmail'. The incoming allowPB value is overwritten on every path, so only the
        /// validators decide. SetData attaches this to btnSave's onclick.
        /// </summary>
        private void registerValidationScript()
        {
            string script =
            @"<script language=""javascript"" type=""text/javascript"">function ValidateRegistration(isCandOppVld,allowPB)
        {
            if ( Page_ClientValidate('CustomerReg') )
            { if(isCandOppVld)
                {
                    if ( Page_ClientValidate('CandOppVldGrp') )
                    {
                        allowPB = true;   
                    }
                    else allowPB = false;
                }
                else {allowPB = true;}
                if(document.getElementById('" + this.cbEnableContRec.ClientID + @"').checked )
                {
                    if ( !Page_ClientValidate('ContactEmail') )
                        allowPB = false;  
                }
            }
            else allowPB = false;   
            return allowPB;
        }</script>";

            if (!Page.ClientScript.IsClientScriptBlockRegistered("ValidateRegJS"))
                Page.ClientScript.RegisterClientScriptBlock(typeof(System.Web.UI.Page), "ValidateRegJS", script);

        }

        /// <summary>
        /// Blanks every editor and the custom fields. ActiveCustomerCode, ActiveCustomerName and
        /// the hidden inputs are left as they are.
        /// </summary>
        private void clearScreen()
        {
            mleCustomerName.Text = "";

            mleAddress.Text = "";
            teDistrict.Text = "";
            teProvince.Text = "";
            teCountryCode.Text = "";
            teCountryName.Text = "";
            tePhone.Text = "";
            teFax.Text = "";
            teTaxDept.Text = "";
            teTaxNumber.Text = "";
            teZipCode.Text = "";
            teEmail.Text = "";
            teWeb.Text = "";

            teGroupCode.Text = "";
            teReportCode1.Text = "";
            teReportCode2.Text = "";
            teReportCode3.Text = "";
            teReportCode4.Text = "";
            teReportCode5.Text = "";

            CRMCustCF.ClearControls();
        }

        private void setInputData(string customerCode)
        {
            // The result is cast with "as", so a return of another type leaves the field null.
            crmCaSabitDAL = this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMCARIKAYIT.ToString(), "GetCrmCustomer", customerCode) as CRMCaSabitDAL;
        }

        private void saveInputData(TblCaSabitDALExtra tblcsDAL, TBLCRMCaSabitDAL tblcrmcsDAL)
        {
            UIObject.SaveCrmCustomer(tblcsDAL, tblcrmcsDAL);
        }

        /// <summary>
        /// Does nothing in insert mode or when the code is not assigned. Otherwise it fetches the
        /// row and copies it into the editors, or clears the screen when RecordCount is 0.
        /// </summary>
        private void reloadCustomerInfo(string customerCode)
        {
            if (!InInsertMode)
            {
                if (RCCoreLib.Assigned(customerCode))
                {
                    setInputData(customerCode);

                    if (crmCaSabitDAL.RecordCount > 0)
                    {
                        mleCustomerName.Text = crmCaSabitDAL.CustomerName;
                        mleAddress.Text = crmCaSabitDAL.CurrentAddress;
                        teDistrict.Text = crmCaSabitDAL.CurrentDistrict;
                        teProvince.Text = crmCaSabitDAL.CustomerProvince;
                        teCountryCode.Text = crmCaSabitDAL.CountryCode;
                        // Country name is only shown here; fillCustomerInfoToPost does not copy it
                        // back, so only the country code is saved.
                        teCountryName.Text = crmCaSabitDAL.CountryName;
                        tePhone.Text = crmCaSabitDAL.CustomerPhone;
                        teFax.Text = crmCaSabitDAL.Fax;
                        teTaxDept.Text = crmCaSabitDAL.TaxDept;
                        teTaxNumber.Text = crmCaSabitDAL.TaxNumber;
                        teZipCode.Text = crmCaSabitDAL.ZipCode;
                        teEmail.Text = crmCaSabitDAL.Email;
                        teWeb.Text = crmCaSabitDAL.Web;

                        teGroupCode.Text = crmCaSabitDAL.GroupCode;
                        teReportCode1.Text = crmCaSabitDAL.ReportCode1;
                        teReportCode2.Text = crmCaSabitDAL.ReportCode2;
                        teReportCode3.Text = crmCaSabitDAL.ReportCode3;
                        teReportCode4.Text = crmCaSabitDAL.ReportCode4;
                        teReportCode5.Text = crmCaSabitDAL.ReportCode5;

                        // Custom field values come from the same current row, so they stay in step
                        // with the standard fields.
                        CRMCustCF.GetFromCurrentRow(crmCaSabitDAL.CurrentRow);
                    }
                    else
                        clearScreen();
                }
            }
        }

        /// <summary>
        /// Copies the editors into the general customer DAL. In insert mode the code comes from
        /// GetNextCustomerCode, which is called once per save, so a save that fails later still
        /// consumed the call. The CRM row is linked to that code only when it is a new record or an
        /// existing one was found.
        /// </summary>
        private void fillCustomerInfoToPost(TblCaSabitDALExtra csDAL, TBLCRMCaSabitDAL crmcsDAL)
        {
            csDAL.CustomerCode = InInsertMode ? UIObject.GetNextCustomerCode() : ActiveCustomerCode;

            csDAL.CustomerName = mleCustomerName.Text;
            csDAL.CurrentAddress = mleAddress.Text;
            csDAL.CurrentDistrict = teDistrict.Text;
            csDAL.CustomerProvince = teProvince.Text;
            csDAL.CountryCode = teCountryCode.Text;
            csDAL.CustomerPhone = tePhone.Text;
            csDAL.Fax = teFax.Text;
            csDAL.TaxDept = teTaxDept.Text;
            csDAL.TaxNumber = teTaxNumber.Text;
            csDAL.ZipCode = teZipCode.Text;
            csDAL.Email = teEmail.Text;
            csDAL.Web = teWeb.Text;
            csDAL.GroupCode = teGroupCode.Text;
            csDAL.ReportCode1 = teReportCode1.Text;
            csDAL.ReportCode2 = teReportCode2.Text;
            csDAL.ReportCode3 = teReportCode3.Text;
            csDAL.ReportCode4 = teReportCode4.Text;
            csDAL.ReportCode5 = teReportCode5.Text;


            if (crmcsDAL.InNewRecord || crmcsDAL.Found)
                crmcsDAL.CurrentAccountCode = csDAL.CustomerCode;

            CRMCustCF.SetToCurrentRow(crmcsDAL.CurrentRow);
        }

        /// <summary>
        /// When editing, it looks up the CRM extension row for ActiveCustomerCode. A customer with
        /// no such row gets a fresh record, so saving an existing customer can create its CRM row.
        /// </summary>
        private TBLCRMCaSabitDAL GetCrmCaSabitDAL()
        {
            TBLCRMCaSabitDAL crmcsDAL;
            if (!InInsertMode)
            {
                crmcsDAL = this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_TBLCRMCASABIT, "GetCrmCustomer", ActiveCustomerCode) as TBLCRMCaSabitDAL;

                if (!crmcsDAL.Found)
                {
                    crmcsDAL = CreateNewCRMCasabitDAL();
                }
            }
            else
                crmcsDAL = CreateNewCRMCasabitDAL();
            return crmcsDAL;
        }

        /// <summary>
        /// Insert mode builds an empty DAL in new-record state. Edit mode loads the existing
        /// customer by ActiveCustomerCode.
        /// </summary>
        private TblCaSabitDALExtra GetCaSabitDAL()
        {
            TblCaSabitDALExtra csDAL;
            if (this.InInsertMode)
            {
                csDAL = new TblCaSabitDALExtra();
                csDAL.StartNewRecord();
            }
            else
                csDAL = this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CASABIT_EXTRA, "GetCustomer", ActiveCustomerCode) as TblCaSabitDALExtra;
            return csDAL;
        }

        /// <summary>
        /// Order matters: both DALs are fetched, filled from the screen, the new CRM record is
        /// committed, then both are saved through UIObject. The saved code and name become the
        /// active ones and are passed to the selected child controls. Each DAL is disposed in its
        /// own finally block.
        /// </summary>
        private void saveCustomer()
        {
            TBLCRMCaSabitDAL crmcsDAL = GetCrmCaSabitDAL();

            try
            {
                TblCaSabitDALExtra csDAL = GetCaSabitDAL();

                try
                {
                    fillCustomerInfoToPost(csDAL, crmcsDAL);

                    // CommitNewRecord runs before saveInputData, so the save call receives a
                    // committed row rather than one still being edited.
                    if (crmcsDAL.InNewRecord)
                        crmcsDAL.CommitNewRecord();

                    saveInputData(csDAL, crmcsDAL);

                    ActiveCustomerCode = csDAL.CustomerCode;
                    ActiveCustomerName = csDAL.CustomerName;
                    mleCustomerName.Text = ActiveCustomerName;

                    isNewCustomerRecorded = true;

                    // Child controls get the new code here, before their own Post handlers run
                    // later in the same chain.
                    if (isCandControActive)
                        ucCandMain.SetData(ActiveCustomerCode);
                    else if (isOppControActive)
                        ucOppMain.SetData(ActiveCustomerCode);

                    if (cbEnableContRec.Checked)
                    {
                        ucCustCont.SetData(ActiveCustomerCode);
                    }
                }
                catch (System.Exception)
                {
                    isNewCustomerRecorded = false;
                    throw;
                }
                finally
                {
                    if (csDAL != null)
                        csDAL.Dispose();
                }
            }
            finally
            {
                if (crmcsDAL != null)
                    crmcsDAL.Dispose();
            }
        }

        /// <summary>
        /// Builds an empty CRM extension record shaped by the custom field definitions of
        /// CRMCustCF. The record is returned from inside the using block and is not disposed by it;
        /// saveCustomer disposes it.
        /// </summary>
        private TBLCRMCaSabitDAL CreateNewCRMCasabitDAL()
        {
            using (var dcfs = Dorlevel.WCF.DataCenter.DataCenterFactory.CreateInstance())
            {
                Dorlevel.Database.DAL.CustomFields cf = CRMCustCF.GetCustomFields();
                TBLCRMCaSabitDAL crmcsDAL = new TBLCRMCaSabitDAL(cf);
                crmcsDAL.LoadCustomFields();
                crmcsDAL.StartNewRecord();
                return crmcsDAL;
            }
        }

        /// <summary>
        /// Reads the CRM module parameters over the WCF channel. It returns false when they are
        /// missing and true only when sequential customer codes is set to Yes.
        /// </summary>
        private bool SequentialCustomerCodes()
        {
            CRMParamDal csDAL = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;

            return RCCoreLib.Assigned(csDAL) ? csDAL.SequentialCustomerCodes.EnumValue == YesNo.Yes : false;
        }

        private void ArrangeCustomfields()
        {
            // Attached ahead of base.DoFormLoad. When the custom-fields control reports no fields,
            // the handler hides the DGCF group.
            CRMCustCF.OnNoCustomFields += new EventHandler(CRMCustCF_OnNoCustomFields);
        }

        void CRMCustCF_OnNoCustomFields(object sender, EventArgs e)
        {
            DGCF.Visible = false;
        }

        #region UIForm methodları

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
            // Scripts are registered here and guarded by key, so repeated calls add nothing.
            // Cand/opp visibility is applied at creation so the child controls are shown or hidden
            // before load.
            registerScripts();
            registerValidationScript();
            registerDisplayScript();
            checkCandOppVisibility();
        }

        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();

            // Passes the condition "insert mode without sequential customer codes" to
            // RCCoreLib.Assert. Its message tells the user that registration needs the CRM general
            // parameter for sequential account codes.
            RCCoreLib.Assert(InInsertMode && !SequentialCustomerCodes(), "Müşteri kodları ardışık gitsin parametresi açık olmadığı için müşteri kaydı yapılamamaktadır.<br>CRM --> Kayıt --> Parametre Kayıtları --> Genel Parametreler ekranında 'Cari Kodları Ardışık Gitsin' parametresini işaretlemeniz gerekmektedir.");

            // Cached once per activation. In insert mode it is false without a business-layer
            // call.
            IsAllowedForAllUsers = GetIsAllowedForAllUsers();
        }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            ArrangeCustomfields();

            base.DoFormLoad(sender, e);

            String c = Page.ClientScript.GetPostBackEventReference(btnSave, "NewCustReg");
            // The chain is rebuilt on every load. saveCustomer goes first, then the contact post
            // if that control is visible, then candidate or opportunity, with candidate taking
            // precedence. Visibility here reflects the state restored from the previous request.
            OnRegisterCustomer += saveCustomer;

            if (this.ucCustCont.Visible)
                OnRegisterCustomer += this.ucCustCont.PostCurrentContact;

            if (this.ucCandMain.Visible)
                OnRegisterCustomer += this.ucCandMain.PostCurrentCandidate;
            else if (this.ucOppMain.Visible)
                OnRegisterCustomer += this.ucOppMain.PostCurrentOpportunity;

            // Mirrors the checkbox server-side, so the contact cell keeps the display the client
            // script gave it across postbacks.
            if (cbEnableContRec.Checked)
                td_ContReg.Style.Add("display", "block");
            else
                td_ContReg.Style.Add("display", "none");

            // Each lookup list is pointed at the catalog type of the code it suggests values for.
            dbdlGroupCode.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_GRP_CODE;
            dbdlRepCode1.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_1;
            dbdlRepCode2.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_2;
            dbdlRepCode3.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_3;
            dbdlRepCode4.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_4;
            dbdlRepCode5.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_5;
        }

        /// <summary>
        /// Binds localized texts to control properties and registers the code-only resources. Radio
        /// item texts are set by index, so item order in the markup must stay candidate first,
        /// opportunity second.
        /// </summary>
        protected override void DoAddManualLanguageResource(object sender, EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);

            RcLangBagExt.AddObjectPropRes(dgrpBasicInfo, new LanguageResource(42, 353), "GroupCaption");
            RcLangBagExt.AddControlPropRes(dgrpBasicInfo, new LanguageResource(42, 1731), "Description");
            RcLangBagExt.AddControlPropRes(dgrpReportCodes, new LanguageResource(42, 908), "GroupCaption");
            RcLangBagExt.AddControlPropRes(dgrpReportCodes, new LanguageResource(42, 1732), "Description");

            RcLangBagExt.AddControlPropRes(dgrpRecType, new LanguageResource(42, 1787), "GroupCaption");
            RcLangBagExt.AddControlPropRes(rblCandOpp, new LanguageResource(42, 1788), "ToolTip");

            RcLangBagExt.AddControlPropRes(DGCF, new LanguageResource(42, 1025), "GroupCaption");
            RcLangBagExt.AddControlPropRes(DGCF, new LanguageResource(42, 2502), "Description");

            RcLangBagExt.AddControlPropRes(btnSave, new LanguageResource(36), "Text");//KAYDET
            RcLangBagExt.AddControlPropRes(btnOpenUrl, new LanguageResource(3997), "ToolTip");
            RcLangBagExt.AddControlPropRes(btnSendMail, new LanguageResource(3996), "ToolTip"); //Mail Gönder


            RcLangBagExt.AddControlPropRes(lblGroupCode, new LanguageResource(42, 446), "ToolTip"); //Grup Kodu
            RcLangBagExt.AddControlPropRes(lblReportCode1, new LanguageResource(42, 541), "ToolTip"); //Sınıflandırma Kodu 1
            RcLangBagExt.AddControlPropRes(lblReportCode2, new LanguageResource(42, 542), "ToolTip");//Sınıflandırma Kodu 2
            RcLangBagExt.AddControlPropRes(lblReportCode3, new LanguageResource(42, 543), "ToolTip");//Sınıflandırma Kodu 3
            RcLangBagExt.AddControlPropRes(lblReportCode4, new LanguageResource(42, 544), "ToolTip");//Sınıflandırma Kodu 4
            RcLangBagExt.AddControlPropRes(lblReportCode5, new LanguageResource(42, 545), "ToolTip");//Sınıflandırma Kodu 5

            RcLangBagExt.AddObjectPropRes(rblCandOpp.Items[0], candLR, "Text");
            RcLangBagExt.AddObjectPropRes(rblCandOpp.Items[1], oppLR, "Text");

            RcLangBagExt.AddControlPropRes(cbEnableContRec, new LanguageResource(42, 1858), "Text");

            LangGrp lrGrp = RcLangBagExt.AddGroup("langGrp");
            lrGrp.AddCodeRes("newCustCaptionLR", newCustCaptionLR);
            lrGrp.AddCodeRes("custInfoCaptionLR", custInfoCaptionLR);
            lrGrp.AddCodeRes("saveOkMsgLR", saveOkMsgLR);
            lrGrp.AddCodeRes("saveNotOkMsgLR", saveNotOkMsgLR);
            lrGrp.AddCodeRes("contactNotAllowedMsgLR", contactNotAllowedMsgLR);
            lrGrp.AddCodeRes("lrConfirmation", lrConfirmation);
            lrGrp.AddCodeRes("lrYes", lrYes);
            lrGrp.AddCodeRes("lrNo", lrNo);
            lrGrp.AddCodeRes("lrAllowForAllUsers", lrAllowForAllUsers);
            lrGrp.AddCodeRes("lrNotAllowForAllUsers", lrNotAllowForAllUsers);
            lrGrp.AddCodeRes("lrAllowForAllUsersDesc", lrAllowForAllUsersDesc);
            lrGrp.AddCodeRes("lrNotAllowForAllUsersDesc", lrNotAllowForAllUsersDesc);
        }

        /// <summary>
        /// Resolves the code-only resources into ViewState-backed strings, which messages, the
        /// confirmation modal and GetData("DPCaption") read later.
        /// </summary>
        protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
        {
            base.DoAfterLanguageBagReady(sender, e);

            NewCustCaption = LanguageBagExtender.GetCaption(newCustCaptionLR);
            CustInfoCaption = LanguageBagExtender.GetCaption(custInfoCaptionLR);
            SaveOkMessage = LanguageBagExtender.GetCaption(saveOkMsgLR);
            SaveNotOkMessage = LanguageBagExtender.GetCaption(saveNotOkMsgLR);
            ContactNotAllowedMessage = LanguageBagExtender.GetCaption(contactNotAllowedMsgLR);

            this.ConfirmationText = LanguageBagExtender.GetCaption(lrConfirmation);
            this.OkBtnText = LanguageBagExtender.GetCaption(lrYes);
            this.CancelBtnText = LanguageBagExtender.GetCaption(lrNo);

            this.AllowForAllUsersText = LanguageBagExtender.GetCaption(lrAllowForAllUsers);
            this.NotAllowForAllUsersText = LanguageBagExtender.GetCaption(lrNotAllowForAllUsers);

            this.AllowForAllUsersDesc = LanguageBagExtender.GetCaption(lrAllowForAllUsersDesc);
            this.NotAllowForAllUsersDesc = LanguageBagExtender.GetCaption(lrNotAllowForAllUsersDesc);
        }

        #endregion
        /// <summary>
        /// Drops the contact handler when the contact checkbox is off; removing a handler that was
        /// never added has no effect. It then runs the chain and reports the outcome. On success it
        /// switches to edit mode with cand/opp registration off, so the screen now shows the saved
        /// customer. Otherwise both stay on for another try.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (!cbEnableContRec.Checked)
                OnRegisterCustomer -= this.ucCustCont.PostCurrentContact;
            
            if (onRegisterCustomer != null) onRegisterCustomer();

            if (isNewCustomerRecorded)
                WriteMessage(WebMessageType.Info, SaveOkMessage);
            else
                WriteMessage(WebMessageType.Warn, SaveNotOkMessage);

            InInsertMode = !isNewCustomerRecorded;
            EnableCandOppRegistration = !isNewCustomerRecorded;
            checkCandOppVisibility();
            checkCustContactVisibility();
        }

        /// <summary>
        /// Runs when the confirmation modal's close script clicks this hidden button. It calls
        /// Restrict when the customer is currently open to all users, and AllowForAllUsers
        /// otherwise, then flips the cached flag to match.
        /// </summary>
        protected void btnCustVis_Click(object sender, EventArgs e)
        {
            if (IsAllowedForAllUsers)
                this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_VISIBILITY, "Restrict", ActiveCustomerCode);
            else
                this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_VISIBILITY, "AllowForAllUsers", ActiveCustomerCode);

            IsAllowedForAllUsers = !IsAllowedForAllUsers;
        }

        /// <summary>
        /// Shows the candidate/opportunity selector and loads the allowed control when registration
        /// is enabled. Otherwise it hides the selector and both controls, which also keeps their
        /// Post handlers out of the chain on the next load.
        /// </summary>
        private void checkCandOppVisibility()
        {
            if (EnableCandOppRegistration)
            {
                tdSelectCandOpp.Style.Add("display", "block");
                loadAppropriateUserCtrl();
            }
            else
            {
                tdSelectCandOpp.Style.Add("display", "none");
                ucCandMain.Visible = false;
                ucOppMain.Visible = false;
            }
        }

        /// <summary>
        /// In insert mode the contact section is hidden entirely. When editing, the section is
        /// shown either way. With insert permission the checkbox drives the contact control;
        /// without it the checkbox is disabled and its tooltip explains why.
        /// </summary>
        private void checkCustContactVisibility()
        {
            if (InInsertMode)
            {
                tdContact.Style.Add("display", "none");
                ucCustCont.Visible = false;
            }
            else
            {
                if (ucCustCont.RCSecurity.AllowInsert)
                {
                    tdContact.Style.Add("display", "block");
                    cbEnableContRec.Attributes.Add("onclick", "javascript:ChangeDisplay('" + cbEnableContRec.ClientID + "','" + td_ContReg.ClientID + "')");
                    ucCustCont.Visible = true;
                    ucCustCont.SetData(ActiveCustomerCode);
                }
                else
                {
                    tdContact.Style.Add("display", "block");
                    cbEnableContRec.ToolTip = this.ContactNotAllowedMessage;
                    cbEnableContRec.Enabled = false;
                    ucCustCont.Visible = false;
                }
                
            }
        }

        /// <summary>
        /// A control counts as allowed only with both query and insert rights. Opportunity is
        /// preferred: with opportunity allowed, the radio can be switched only if candidate is
        /// allowed too. In the candidate-only branch isOppAllowed is false, so the radio ends
        /// disabled. With neither allowed a PackSecurityException is thrown.
        /// </summary>
        private void loadAppropriateUserCtrl()
        {
            bool isCandAllowed = ucCandMain.RCSecurity.AllowQuery && ucCandMain.RCSecurity.AllowInsert;
            bool isOppAllowed = ucOppMain.RCSecurity.AllowQuery && ucOppMain.RCSecurity.AllowInsert;

            if (EnableCandOppRegistration)
            {
                if (isOppAllowed)
                {
                    rblCandOpp.SelectedIndex = 1;
                    rblCandOpp.Enabled = isCandAllowed;
                    ucCandMain.Visible = false;
                    ucOppMain.Visible = true; 
                    ucOppMain.SetData("");
                }
                else if (isCandAllowed)
                {
                    rblCandOpp.SelectedIndex = 0;
                    rblCandOpp.Enabled = false;
                    ucCandMain.Visible = true;
                    ucOppMain.Visible = false;
                    ucCandMain.SetData("");
                    rblCandOpp.Enabled = isOppAllowed;
                }
                else
                    throw new Dorlevel.Packages.PackSecurityException(PackageType.TEMELSET, DorlevelPackSecurityItem.Query, ucCandMain.ModuleId, ucCandMain.ProgramId, "You have no permission to display page/container object");
            }
        }

        /// <summary>
        /// Handles a radio change. It shows the chosen control and passes it ActiveCustomerCode;
        /// any other index leaves both controls as they are.
        /// </summary>
        private void changeUserCtrl()
        {
            switch (rblCandOpp.SelectedIndex)
            {
                case 0:
                    ucCandMain.Visible = true;
                    ucOppMain.Visible = false;
                    ucCandMain.SetData(ActiveCustomerCode);
                    break;
                case 1:
                    ucCandMain.Visible = false;
                    ucOppMain.Visible = true;
                    ucOppMain.SetData(ActiveCustomerCode);
                    break;
                default:
                    break;
            }
        }

        private bool GetCanSetCustVisibility()
        {
            // The boxed result is cast straight to bool, so a null or non-bool return throws.
            return (bool)this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_VISIBILITY, "CanSetCustomerVisibility");
        }

        private bool GetIsAllowedForAllUsers()
        {
            if (InInsertMode)
                return false;
            else
                return (bool)this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_VISIBILITY, "GetIsAllowedForAllUsers", ActiveCustomerCode);
        }

        /// <summary>
        /// Builds a yes/no modal. The description is for the opposite of the current state; for
        /// example, when the customer is currently allowed for all users, the restricting text is
        /// shown. The close script clicks btnCustVis so the change is applied on the server.
        /// </summary>
        private void ShowConfirmMessage()
        {
            Button okBtn = new Button();
            okBtn.ID = "okBtn";
            okBtn.Text = this.OkBtnText;


            Button cancelBtn = new Button();
            cancelBtn.ID = "cancelBtn";
            cancelBtn.Text = this.CancelBtnText;

            string confirmationText = this.ConfirmationText;

            string warningMessage = this.IsAllowedForAllUsers ? this.NotAllowForAllUsersDesc : this.AllowForAllUsersDesc;

            string closeScript = "var btn=document.getElementById('" + this.btnCustVis.ClientID + "'); if(btn!=null) btn.click();";

            WebModal.ShowQuestion(this.Parent, confirmationText, warningMessage, okBtn, cancelBtn, closeScript, "");
        }

        /* ---- Local Actions ----- */
        protected override bool DoCheckDisplayCondition()
        {
            return true;
        }

        /// <summary>
        /// Starts from the base actions. While cand/opp registration is off, it adds change-code
        /// and new-customer actions, each only when its part exists and passes its display
        /// condition. The visibility action appears only when editing and the user may set
        /// visibility. Action names match the public methods below.
        /// </summary>
        protected override IEnumerable<Dorlevel.Core.UI.Actions.UIAction> DoBindLocalActions()
        {
            List<Dorlevel.Core.UI.Actions.UIAction> locActions = new List<Dorlevel.Core.UI.Actions.UIAction>(base.DoBindLocalActions());

            Dorlevel.Core.UI.Actions.UIActionData aInfoData = new Dorlevel.Core.UI.Actions.UIActionData("ChangeCustomerCode");
            aInfoData.Description = new LanguageResource(42, 1612); //Cari Kodunu Değiştir
            aInfoData.CausesValidation = true;
            aInfoData.ValidationGroup = "CustomerCode";

            Dorlevel.Core.UI.Actions.UIActionData aOperData = new Dorlevel.Core.UI.Actions.UIActionData("NewCustomer");
            aOperData.Description = newCustCaptionLR;
            aOperData.CausesValidation = false;

            if (!EnableCandOppRegistration)
            {
                if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("dpartChangeCustCode")) && ActiveDPartManager.CheckDisplayCondition("dpartChangeCustCode"))
                    locActions.Add(new Dorlevel.Core.UI.Actions.UILocalAction(aInfoData));

                if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("dpartCustReg")) && ActiveDPartManager.CheckDisplayCondition("dpartCustReg"))
                    locActions.Add(new Dorlevel.Core.UI.Actions.UILocalAction(aOperData));
            }
            if (!InInsertMode && CanSetCustVisibility)
            {

                Dorlevel.Core.UI.Actions.UIActionData aCustomerVisibility = new Dorlevel.Core.UI.Actions.UIActionData("SetCustomerVisibility");
                // The label names the action the toggle will perform, which is the reverse of the
                // current state.
                aCustomerVisibility.Description = IsAllowedForAllUsers ? lrNotAllowForAllUsers : lrAllowForAllUsers;
                aCustomerVisibility.CausesValidation = false;
                locActions.Add(new Dorlevel.Core.UI.Actions.UILocalAction(aCustomerVisibility));
            }

            return locActions;
        }
        public void ChangeCustomerCode()
        {
            // Forwards the CustomerCode reported by the currently active part to the code-change
            // part.
            ActiveDPartManager.ActivateDPart("dpartChangeCustCode", ActiveDPartManager.ActiveDPartControl.GetData("CustomerCode"));
        }

        public void NewCustomer()
        {
            // Passes an empty code and true. If these reach SetData of a part like this one,
            // DoPartDataOperations turns that pair into insert mode with cand/opp registration on.
            ActiveDPartManager.ActivateDPart("dpartCustReg", "", true);
        }

        public void SetCustomerVisibility()
        {
            ShowConfirmMessage();
        }

        /* ---- Local Actions ----- */

        public string ActiveCustomerCode
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "ActiveCustomerCode", string.Empty);
            }
            // Also writes the hidden input, so the page markup carries the current code alongside
            // ViewState.
            set
            {
                ViewState["ActiveCustomerCode"] = value;
                inputCustCode.Value = value;
            }
        }

        public string ActiveCustomerName
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "ActiveCustomerName", string.Empty);
            }
            set
            {
                ViewState["ActiveCustomerName"] = value;
                inputCustName.Value = value;
            }
        }

        /// <summary>
        /// Loads the screen from ActiveCustomerCode on each data bind; reloadCustomerInfo skips
        /// this in insert mode.
        /// </summary>
        protected override void DoDataBind()
        {
            base.DoDataBind();
            reloadCustomerInfo(ActiveCustomerCode);
        }

        public bool SaveButtonVisible
        {
            get
            {
                return btnSave.Visible;
            }
            set
            {
                btnSave.Visible = value;
            }
        }

        /// <summary>
        /// Entry point for part data. It sets the mode, refreshes child visibility, unticks the
        /// contact checkbox and wires the client check with or without the cand/opp group. An empty
        /// array raises an error through RCCoreLib.RaiseErr. The screen is cleared when inserting
        /// or when no code is set.
        /// </summary>
        public void SetData(params object[] partData)
        {
            if (RCCoreLib.ValidArray(partData))
            {
                DoPartDataOperations(partData);
                checkCandOppVisibility();
                cbEnableContRec.Checked = false;
                checkCustContactVisibility();

                if (EnableCandOppRegistration)
                    btnSave.Attributes.Add("onclick", @"javascript:var allowPB=true;allowPB=ValidateRegistration(true,allowPB);if(!allowPB) return false; else return true; ");
                else
                    btnSave.Attributes.Add("onclick", @"javascript:var allowPB=true;allowPB=ValidateRegistration(false,allowPB);if(!allowPB) return false; else return true; ");
            }
            else
                RCCoreLib.RaiseErr(null, RCConstants.DEFAULT_EXCEPTION_TYPE, Dorlevel.Resource.Common.TextResource.CantBeNull("Part Data"));

            if (InInsertMode || RCCoreLib.NotAssigned(ActiveCustomerCode))
            {
                clearScreen();
            }
        }

        private void DoPartDataOperations(object[] partData)
        {
            // Only a two-element array carries a record type. For example, SetData("C1") leaves it
            // null, while SetData("", true) uses true.
            object customerRecordType = partData.Length == 2 ? partData[1] : null;

            if (RCCoreLib.Assigned(customerRecordType))
            {
                this.EnableCandOppRegistration = customerRecordType is bool ? Convert.ToBoolean(customerRecordType) : false;
                // Insert mode depends only on whether the value is a bool, not on its value. ("",
                // false) gives insert mode with cand/opp off, and ("", true) gives insert mode
                // with it on. A non-bool value turns both off.
                this.InInsertMode = (customerRecordType is bool ? 1 : 0) != 0;
            }
            else
            {
                this.EnableCandOppRegistration = false;
                this.InInsertMode = false;
            }

            // The code and name are taken from the first element only when no record type was
            // given and the code has changed. For example, SetData("C1") while "C1" is already
            // active skips the name lookup. A non-string first element throws on the cast.
            if (!RCCoreLib.Assigned(customerRecordType) && !ActiveCustomerCode.Equals((string)partData[0]))
            {
                ActiveCustomerCode = (string)partData[0];
                ActiveCustomerName = this.UIObject.GetCustomerName(ActiveCustomerCode);
            }
        }

        /// <summary>
        /// Keys are compared case-insensitively, and any unknown key returns null. "CustomerInfo"
        /// returns a two-element array of code and name; "DPCaption" returns the new-customer or
        /// customer-info caption, depending on the mode.
        /// </summary>
        public object GetData(string dataKey)
        {
            if (dataKey.Equals("InInsertMode", StringComparison.InvariantCultureIgnoreCase)) return InInsertMode;
            else if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase)) return ActiveCustomerCode;
            else if (dataKey.Equals("CustomerName", StringComparison.InvariantCultureIgnoreCase)) return ActiveCustomerName;
            else if (dataKey.Equals("CustomerInfo", StringComparison.InvariantCultureIgnoreCase))
                return new String[] { ActiveCustomerCode, ActiveCustomerName };
            else if (dataKey.Equals("DPCaption", StringComparison.InvariantCultureIgnoreCase)) return InInsertMode ? NewCustCaption : CustInfoCaption;
            else return null;
        }

        /// <summary>
        /// Builds the flow tree shown for this part: a fixed customer-data branch and a record-type
        /// branch. Only in insert mode with cand/opp registration does it add the record-type node,
        /// the active candidate or opportunity subtree, and the contact subtree when that checkbox
        /// is ticked.
        /// </summary>
        public List<PFVData> GetDPartFlowList()
        {
            List<PFVData> dPartList = new List<PFVData>();

            PFVData custData = new PFVData(new LanguageResource(42, 1734), true);
            custData.Childs.Add(new PFVData(new LanguageResource(42, 1735), true));

            PFVData custInfoGrp;
            custInfoGrp = new PFVData(new LanguageResource(42, 1736));
            custInfoGrp.Childs.Add(new PFVData(new LanguageResource(42, 1737)));
            custData.Childs.Add(custInfoGrp);

            custInfoGrp = new PFVData(new LanguageResource(42, 1738));
            custInfoGrp.Childs.Add(new PFVData(new LanguageResource(42, 1739)));
            custData.Childs.Add(custInfoGrp);

            custData.Childs.Add(new PFVData(new LanguageResource(42, 1740)));
            custData.Childs.Add(new PFVData(new LanguageResource(42, 1741)));
            custData.Childs.Add(new PFVData(new LanguageResource(42, 1742)));
            custData.Childs.Add(new PFVData(new LanguageResource(42, 1743)));
            custData.Childs.Add(new PFVData(new LanguageResource(42, 1744)));

            custInfoGrp = new PFVData(new LanguageResource(42, 1745));
            custInfoGrp.Childs.Add(new PFVData(new LanguageResource(42, 1746)));
            custData.Childs.Add(custInfoGrp);

            custInfoGrp = new PFVData(new LanguageResource(42, 1747));
            custInfoGrp.Childs.Add(new PFVData(new LanguageResource(42, 1748)));
            custData.Childs.Add(custInfoGrp);

            dPartList.Add(custData);

            PFVData custRecTypeData = new PFVData(new LanguageResource(42, 1749), true);
            custRecTypeData.Childs.Add(new PFVData(new LanguageResource(42, 1750)));
            dPartList.Add(custRecTypeData);

            if (EnableCandOppRegistration && InInsertMode)
            {
                PFVData recTypeData = new PFVData(new LanguageResource(42, 1789), true);
                dPartList.Add(recTypeData);

                PFVData oppData = null;
                if (isCandControActive)
                {
                    oppData = new PFVData(new LanguageResource(42, 1751), true);
                    oppData.Childs.AddRange(ucCandMain.GetDPartFlowList());
                }
                else if (isOppControActive)
                {
                    oppData = new PFVData(new LanguageResource(42, 1752), true);
                    oppData.Childs.AddRange(ucOppMain.GetDPartFlowList());
                }

                if (RCCoreLib.Assigned(oppData))
                    dPartList.Add(oppData);

                PFVData contRecData = null;
                if (cbEnableContRec.Checked)
                {
                    contRecData = new PFVData(new LanguageResource(42, 1859), true);
                    contRecData.Childs.AddRange(this.ucCustCont.GetDPartFlowList());
                }

                if (RCCoreLib.Assigned(contRecData))
                    dPartList.Add(contRecData);
            }

            return dPartList;
        }

        protected void rblCandOpp_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeUserCtrl();
        }

        /// <summary>
        /// Both helpers require cand/opp registration. If it is off, neither is active whatever the
        /// radio index.
        /// </summary>
        bool isCandControActive { get { return EnableCandOppRegistration && rblCandOpp.SelectedIndex == 0; } }

        bool isOppControActive { get { return EnableCandOppRegistration && rblCandOpp.SelectedIndex == 1; } }

        /// <summary>
        /// Runs after postback events, so the permission check sees the mode btnSave_Click just
        /// set. Cand/opp registration needs insert rights; plain editing needs update rights.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            this.btnSave.Enabled = EnableCandOppRegistration ?
                this.RCSecurity.AllowInsert :
                this.RCSecurity.AllowUpdate;
        }
    }
