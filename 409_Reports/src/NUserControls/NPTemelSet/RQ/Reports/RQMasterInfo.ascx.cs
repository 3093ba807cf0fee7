/*
 * Binds the master fields of a requisition or quotation document to a data source, using the
 * document type reported by the hosting page. On activation, DrawContent first shows or hides the
 * optional rows according to the RQ parameters. The control then either loads the First record and
 * assigns the next free number, or finds the document the held number points to. Editing the
 * number field runs the same lookup again. When the data source posts, the post-data handler adds
 * customer codes, type, approval state and an encoded user or group choice, then raises
 * OnDefaultData. The hidden document-number field and several ViewState entries carry state across
 * postbacks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.UIService.Core.RQ;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.RQ;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.RQ.Common;
using Infragistics.WebUI.WebDataInput;

namespace NUserControls.NPTemelSet.RQ.Reports
{
    [BWFModuleAttribute(40)] //RQ Module attribute
    [BWFProgramAttribute(-1)]
    public partial class RQMasterInfo : RCDataSourceUserControl<RQUI, TEKLIFMASPOPS>
    {
        /// <summary>
        /// Raised at the end of the post-data handler with the same table, after this control has
        /// added its own values, so a subscriber can add more; Hashtable.Add throws if a subscriber
        /// adds a key that is already present, such as "TIPI".
        /// </summary>
        public event OnGetPostDataTable OnDefaultData;

        #region Methods

        /// <summary>
        /// DoActivationDataBind calls this only when no document number is held; the page prepares
        /// the data source before the First navigation.
        /// </summary>
        public void LoadUIData()
        {
            RQWebHelper.PrepareDS(ActiveDataSource, this.Page as IRQContainer);
            ActiveDataSource.Navigate(DBNavigation.First);
        }

        /// <summary>
        /// Counterpart of LoadUIData: same preparation step, then the SetData navigation instead of
        /// First.
        /// </summary>
        public void SaveUIData()
        {
            RQWebHelper.PrepareDS(ActiveDataSource, this.Page as IRQContainer);
            ActiveDataSource.Navigate(DBNavigation.SetData);
        }

        private void DrawContent()
        {
            // Every flag starts false, so when the page gives no RQ parameters every optional row
            // is hidden, the VAT box is disabled and checked, and the block below that reads
            // tqPrm.DESCn is never reached.
            bool useCustomerDeliveryPlace = false;
            bool useSpecialCode1 = false;
            bool useSpecialCode2 = false;
            bool useDescription = false;
            bool useFurtherInformation = false;
            bool useIncludeVat = false;
            bool useAskVat = false;
            bool useConditionActive = false;
            var tqPrm = RQWebHelper.GetRQParams(this);
            if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm))
            {
                useCustomerDeliveryPlace = tqPrm.ALTERNATIVEDELIVERYPLACE == Dorlevel.DAL.Common.YesNo.Yes;
                useSpecialCode1 = tqPrm.SPECIALCODE1 == Dorlevel.DAL.Common.YesNo.Yes;
                useSpecialCode2 = tqPrm.SPECIALCODE2 == Dorlevel.DAL.Common.YesNo.Yes;
                useDescription = tqPrm.DESCRIPTION == Dorlevel.DAL.Common.YesNo.Yes;
                useFurtherInformation = tqPrm.SUPPLEMENTALONSALES == Dorlevel.DAL.Common.YesNo.Yes;
                useIncludeVat = tqPrm.INCLUDEVAT == Dorlevel.DAL.Common.YesNo.Yes;
                useAskVat = tqPrm.ASKVAT == Dorlevel.DAL.Common.YesNo.Yes;
                // Unlike the local flags, this one goes into ViewState so the post-data handler
                // can still read it on a later request; it keeps its earlier value when no
                // parameters are returned.
                UseApprovalOnRequisitons = tqPrm.USEAPPROVALONREQUISITIONS == Dorlevel.DAL.Common.YesNo.Yes;
                useConditionActive = tqPrm.CONDITIONACTIVE == Dorlevel.DAL.Common.YesNo.Yes;
            }

            this.trPriceDate.Visible = useConditionActive;
            this.trDelCurAcc.Visible = useCustomerDeliveryPlace;
            this.trSpecCode1.Visible = useSpecialCode1;
            this.trSpecCode2.Visible = useSpecialCode2;
            this.trDescription.Visible = useDescription;
            this.trPlaCode.Visible = IsSalesmanCodeActive;
            this.trProjectCode.Visible = IsProjectImplementation;
            // The box is checked when prices exclude VAT (INCLUDEVAT Yes gives unchecked), and the
            // user may change it only when ASKVAT is Yes.
            this.rcchkIncVat.Enabled = useAskVat;
            this.rcchkIncVat.Checked = !useIncludeVat;

            // Records whether any of the sixteen extra-info captions is set; each assigned DESCn
            // shows row trekn with that caption, and each unassigned one hides that row.
            bool drawFurtherInfo = false;
            if (useFurtherInformation)
            {
                if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm.DESC1))
                {
                    trek1.Visible = true;
                    RCLabelEK1.Text = tqPrm.DESC1;
                    drawFurtherInfo = true;
                }
                else trek1.Visible = false;
                if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm.DESC2))
                {
                    trek2.Visible = true;
                    RCLabelEK2.Text = tqPrm.DESC2;
                    drawFurtherInfo = true;
                }
                else trek2.Visible = false;
                if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm.DESC3))
                {
                    trek3.Visible = true;
                    RCLabelEK3.Text = tqPrm.DESC3;
                    drawFurtherInfo = true;
                }
                else trek3.Visible = false;
                if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm.DESC4))
                {
                    trek4.Visible = true;
                    RCLabelEK4.Text = tqPrm.DESC4;
                    drawFurtherInfo = true;
                }
                else trek4.Visible = false;
                if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm.DESC5))
                {
                    trek5.Visible = true;
                    RCLabelEK5.Text = tqPrm.DESC5;
                    drawFurtherInfo = true;
                }
                else trek5.Visible = false;
                if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm.DESC6))
                {
                    trek6.Visible = true;
                    RCLabelEK6.Text = tqPrm.DESC6;
                    drawFurtherInfo = true;
                }
                else trek6.Visible = false;
                if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm.DESC7))
                {
                    trek7.Visible = true;
                    RCLabelEK7.Text = tqPrm.DESC7;
                    drawFurtherInfo = true;
                }
                else trek7.Visible = false;
                if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm.DESC8))
                {
                    trek8.Visible = true;
                    RCLabelEK8.Text = tqPrm.DESC8;
                    drawFurtherInfo = true;
                }
                else trek8.Visible = false;
                if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm.DESC9))
                {
                    trek9.Visible = true;
                    RCLabelEK9.Text = tqPrm.DESC9;
                    drawFurtherInfo = true;
                }
                else trek9.Visible = false;
                if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm.DESC10))
                {
                    trek10.Visible = true;
                    RCLabelEK10.Text = tqPrm.DESC10;
                    drawFurtherInfo = true;
                }
                else trek10.Visible = false;
                if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm.DESC11))
                {
                    trek11.Visible = true;
                    RCLabelEK11.Text = tqPrm.DESC11;
                    drawFurtherInfo = true;
                }
                else trek11.Visible = false;
                if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm.DESC12))
                {
                    trek12.Visible = true;
                    RCLabelEK12.Text = tqPrm.DESC12;
                    drawFurtherInfo = true;
                }
                else trek12.Visible = false;
                if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm.DESC13))
                {
                    trek13.Visible = true;
                    RCLabelEK13.Text = tqPrm.DESC13;
                    drawFurtherInfo = true;
                }
                else trek13.Visible = false;
                if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm.DESC14))
                {
                    trek14.Visible = true;
                    RCLabelEK14.Text = tqPrm.DESC14;
                    drawFurtherInfo = true;
                }
                else trek14.Visible = false;
                if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm.DESC15))
                {
                    trek15.Visible = true;
                    RCLabelEK15.Text = tqPrm.DESC15;
                    drawFurtherInfo = true;
                }
                else trek15.Visible = false;
                if (Dorlevel.Core.RCCoreLib.Assigned(tqPrm.DESC16))
                {
                    trek16.Visible = true;
                    RCLabelEK16.Text = tqPrm.DESC16;
                    drawFurtherInfo = true;
                }
                else trek16.Visible = false;
            }
            // The extra-info grid appears only when the feature is on and at least one caption was
            // found; for example, the feature on with all sixteen captions empty keeps it hidden.
            this.DGEK.Visible = useFurtherInformation ? drawFurtherInfo : false;
            this.DGUSR.Visible = this.DocumentType == InvoiceUseType.iutPurchaseRequisition;
            // Both user-choice rows start hidden; UserSelectedIndexChanged, reached through
            // SetUserGroupInfo, later reveals the row that matches the combo.
            this.trUsrKulNo.Visible = this.trUsrGrupKod.Visible = false;
        }

        private string GetNextDocNumber()
        {
            return UIObject.GetNextDocNumber(LogonDetail, DocumentType);
        }

        /// <summary>
        /// Returns the customer code of the held number, or the text
        /// "DocumentNotFoundForGivenInfo", which NavigateByDocumentNumber treats as not found;
        /// Convert.ToInt16 throws if the segment value is outside the short range.
        /// </summary>
        private string GetCustomerCodeOfDocument()
        {
            return UIObject.GetCustomerCodeOfDocument(Convert.ToInt16(LogonDetail.PackageSegmentValue), DocumentType, DocumentNumber);
        }

        /// <summary>
        /// All four date editors get today's date as a short date string in the current culture.
        /// </summary>
        private void SetDefaultDates()
        {
            string tempDate = DateTime.Today.ToShortDateString();
            this.rcdtOrderDate.SetValue(tempDate);
            this.rcdtDelDate.SetValue(tempDate);
            this.rctxtReqDelDate.SetValue(tempDate);
            this.rcdtPriDate.SetValue(tempDate);
        }

        /// <summary>
        /// Decodes the I_YEDEK8 value written by the post-data handler: 0 changes nothing, -1
        /// selects all, values below -1 select a group whose code is looked up from the value, and
        /// positive values select that user number; for example, 15 selects index 2 and shows "15".
        /// UserSelectedIndexChanged clears the text fields, so it must run before they are filled.
        /// </summary>
        private void SetUserGroupInfo(short code)
        {
            if (code != 0)
            {
                if (code == -1)
                {
                    this.RCComboBoxUsrSel.SelectedIndex = 0; //Tümü Seçili
                    UserSelectedIndexChanged(null, null);
                }
                else
                {
                    if (code < -1)
                    {
                        this.RCComboBoxUsrSel.SelectedIndex = 1; //Grup Seçili
                        UserSelectedIndexChanged(null, null);
                        this.RCTextEditUsrGrupKod.Text = UIObject.GetGroupCodeByUserID(Convert.ToInt32(LogonDetail.PackageSegmentValue), Convert.ToInt32(code));
                    }
                    else
                    {
                        this.RCComboBoxUsrSel.SelectedIndex = 2; //Kullanıcı Seçili
                        UserSelectedIndexChanged(null, null);
                        this.RCTextEditUsrKulNo.Text = Convert.ToString(code);
                    }
                }
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Read from the hosting page on every access; the page must implement IRQContainer, or the
        /// cast yields null and the read throws.
        /// </summary>
        private InvoiceUseType DocumentType
        {
            get
            {
                return (this.Page as IRQContainer).DocumentType;
            }
        }

        /// <summary>
        /// Kept in a hidden field so it survives postbacks; DoActivationDataBind checks whether it
        /// is assigned to choose between a new and an existing document.
        /// </summary>
        public string DocumentNumber
        {
            get { return Convert.ToString(this.hdnDocNo.Value); }
            set { this.hdnDocNo.Value = value; }
        }

        private bool UseApprovalOnRequisitons
        {
            get
            {
                // Reads as false when ViewState has no entry.
                return Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["UseApprovalOnRequisitons"]) ? Convert.ToBoolean(this.ViewState["UseApprovalOnRequisitons"]) : false;
            }
            set
            {
                this.ViewState["UseApprovalOnRequisitons"] = value;
            }
        }

        public bool DrawEnabled
        {
            get
            {
                // The inverse of DrawReadOnly, so it is false until read-only is set to false.
                return !GetIsReadOnly();
            }
        }

        public bool DrawReadOnly
        {
            // Stored under the key "fDrawEnabled" and true when unset, so the control counts as
            // read-only by default.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "fDrawEnabled", true); }
            set { ViewState["fDrawEnabled"] = value; }
        }

        public override bool GetIsReadOnly()
        {
            return DrawReadOnly;
        }

        private bool IsProjectImplementation
        {
            get
            {
                // Convert.ToBoolean turns a missing (null) parameter into false, so the row stays
                // hidden; the salesman flag below works the same way.
                return Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.Project"]);
            }
        }

        private bool IsSalesmanCodeActive
        {
            get
            {
                return Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.SalesmanSystem"]);
            }
        }

        private SQLFilter RQDocumentFilter
        {
            get
            {
                // Built on first read and cached in ViewState; later reads return the cached
                // filter, so it keeps the document number held when it was first built.
                if (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["RQDocumentFilter"]))
                    return (SQLFilter)this.ViewState["RQDocumentFilter"];
                else
                {
                    SQLAndGroup filter = new SQLAndGroup();
                    filter.Filters.Add(new SQLCondition("FTIRSIP", SQLOperator.Equal, UIObject.GetTypeToChar(DocumentType)));
                    filter.Filters.Add(new SQLCondition("FATIRS_NO", SQLOperator.Equal, DocumentNumber));
                    this.ViewState["RQDocumentFilter"] = filter;
                    return filter;
                }
            }
        }

        private SQLFilter RQTypeFilter
        {
            get
            {
                // Cached in the same way, but on the document type only; it serves both as the
                // data source filter and as the number lookup filter, so both list only documents
                // of the current type.
                if (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["RQTypeFilter"]))
                    return (SQLFilter)this.ViewState["RQTypeFilter"];
                else
                {
                    SQLAndGroup filter = new SQLAndGroup();
                    filter.Filters.Add(new SQLCondition("FTIRSIP", SQLOperator.Equal, UIObject.GetTypeToChar(DocumentType)));
                    this.ViewState["RQTypeFilter"] = filter;
                    return filter;
                }
            }
        }

        #endregion

        #region Protected Members

        protected DefaultProfile Profile
        {
            get
            {
                // Typed accessors that cast the request's profile and application objects to the
                // site-generated types.
                return (DefaultProfile)Context.Profile;
            }
        }

        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return (ASP.global_asax)Context.ApplicationInstance;
            }
        }

        #endregion

        #region Override Methods

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
            // Requisitions and customer inquiries share the requisition number key and every other
            // type uses the quotation key; the label and the editor get the same key.
            this.rctxtDocNumber.UIPOPKey = this.rclblDocNumber.UIPOPKey = Dorlevel.Core.RCCoreLib.isInList(DocumentType, InvoiceUseType.iutPurchaseRequisition, InvoiceUseType.iutCustomerInquiry) ? "RequisitionDocumentNumber" : "QuotationDocumentNumber";
        }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            this.ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
            this.ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
            this.ActiveDataSource.OnBeforeNavigate += new OnBeforeNavigate(ActiveDataSource_OnBeforeNavigate);
            this.ActiveDataSource.OnAfterNavigate += new OnAfterNavigate(ActiveDataSource_OnAfterNavigate);
            this.ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
            this.ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
            this.rctxtDocNumber.OnLookUpFilter += new LookUpFilterEventType(rctxtDocNumber_OnLookUpFilter);
            this.RCTextEditUsrGrupKod.OnLookUpFilter += new LookUpFilterEventType(RCTextEditUsrGrupKod_OnLookUpFilter);
            // Limits what the data source reads to documents of the current type.
            this.ActiveDataSource.Filters = RQTypeFilter;
            ((NUserControls_NPTemelSet_RQ_Reports_CustomerCodeEx)this.CustCode).OnCustomerCodeChanged += new Dorlevel.WEB.WebForms.Core.RQ.Common.OnCustomerCodeChangedEvent(CustCode_OnCustomerCodeChanged);
        }

        void ActiveDataSource_OnAfterNavigate(RCDataSource dataSource, NavigationEventArgs eventArgs)
        {
            // Any First navigation, including LoadUIData and the not-found path of
            // NavigateByDocumentNumber, replaces the held number with the next free one and shows
            // it.
            if (eventArgs.DBNavigation == DBNavigation.First)
            {
                DocumentNumber = GetNextDocNumber();
                this.rctxtDocNumber.Text = DocumentNumber;
            }
        }

        void CustCode_OnCustomerCodeChanged(string customerCode)
        {
            // Fills the salesman code from the newly chosen customer.
            this.rctxtPlaCode.Text = UIObject.GetCustomerSalesman(customerCode);
        }

        private void RCTextEditUsrGrupKod_OnLookUpFilter(LookUpFilterEventArgs args)
        {
        }

        protected void DocNumberChanged(object sender, ValueChangeEventArgs e)
        {
            // Takes the typed number as the held number before looking it up.
            DocumentNumber = this.rctxtDocNumber.Text;
            NavigateByDocumentNumber();
        }

        private void NavigateByDocumentNumber()
        {
            // Not found: navigating to First fires the after-navigate handler, which replaces
            // DocumentNumber with the next free number, so the text assignment that follows shows
            // that new number; dates and both customer codes are then reset, and requisitions go
            // back to "all". Found: the record is located and its first row restores the user
            // choice and both customer codes.
            string customerCode = GetCustomerCodeOfDocument();
            bool documentFound = !customerCode.Equals("DocumentNotFoundForGivenInfo");
            if (!documentFound)
            {
                this.ActiveDataSource.Navigate(DBNavigation.First);
                this.rctxtDocNumber.Text = DocumentNumber;
                SetDefaultDates();
                ((NUserControls_NPTemelSet_RQ_Reports_CustomerCodeEx)this.CustCode).SetCustomerCode(string.Empty, false);
                ((NUserControls_NPTemelSet_RQ_Reports_CustomerCodeEx)this.DelCurAcc).SetCustomerCode(string.Empty, false);
                if (DocumentType == InvoiceUseType.iutPurchaseRequisition)
                    SetUserGroupInfo(-1);
            }
            else
            {
                // The key is passed in this order: type character, number, customer code; the
                // reads below assume the result holds at least one row.
                this.ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { UIObject.GetTypeToChar(DocumentType), DocumentNumber, customerCode });
                if (DocumentType == InvoiceUseType.iutPurchaseRequisition)
                    SetUserGroupInfo(Convert.ToInt16(this.ActiveDataSource.DataTable.Rows[0]["I_YEDEK8"]));
                ((NUserControls_NPTemelSet_RQ_Reports_CustomerCodeEx)this.CustCode).SetCustomerCode(this.ActiveDataSource.DataTable.Rows[0][((NUserControls_NPTemelSet_RQ_Reports_CustomerCodeEx)this.CustCode).DataField].ToString(), true);
                ((NUserControls_NPTemelSet_RQ_Reports_CustomerCodeEx)this.DelCurAcc).SetCustomerCode(this.ActiveDataSource.DataTable.Rows[0][((NUserControls_NPTemelSet_RQ_Reports_CustomerCodeEx)this.DelCurAcc).DataField].ToString(), true);
            }
        }

        void rctxtDocNumber_OnLookUpFilter(LookUpFilterEventArgs args)
        {
            // Restricts the number lookup to documents of the current type.
            args.Filter = RQTypeFilter;
        }

        void ActiveDataSource_OnCollectActiveMembers(List<String> memberList)
        {
            // Asks the data source to include the member TBLFATUEK.
            memberList.Add("TBLFATUEK");
        }

        void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
        {
            // Hashtable.Add throws if any of these three keys is already present in the parameter
            // table.
            allParams.Add("MemberName", "");
            allParams.Add("ParentKey", null);
            allParams.Add("_Members", null);
        }

        void ActiveDataSource_OnBeforeNavigate(RCDataSource dataSource, BeforeNavigationEventArgs eventArgs)
        {
        }

        void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
        {
        }

        void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
        {
            // I_YEDEK8 encodes the user choice that SetUserGroupInfo later decodes: -1 by default
            // (all), the typed user number for "K" (for example "15" gives 15), or the value
            // looked up for the group code for "G". Convert.ToInt16 throws on a non-numeric or
            // out-of-range number; other document types store 0.
            if (DocumentType == InvoiceUseType.iutPurchaseRequisition)
            {
                short userSelection = -1;
                if (this.RCComboBoxUsrSel.Text.Equals("K"))
                    userSelection = Convert.ToInt16(this.RCTextEditUsrKulNo.Text);
                else if (this.RCComboBoxUsrSel.Text.Equals("G"))
                    userSelection = UIObject.GetUserCodeForParticularGroup(Convert.ToInt32(LogonDetail.PackageSegmentValue), this.RCTextEditUsrGrupKod.Text);
                AdditionalColumnsAndValues.Add("I_YEDEK8", userSelection);
            }
            else
                AdditionalColumnsAndValues.Add("I_YEDEK8", 0); //for SALES QUOTE

            AdditionalColumnsAndValues.Add("CARI_KODU", ((NUserControls_NPTemelSet_RQ_Reports_CustomerCodeEx)this.CustCode).CustomerCode);
            AdditionalColumnsAndValues.Add("CARI_KOD2", ((NUserControls_NPTemelSet_RQ_Reports_CustomerCodeEx)this.DelCurAcc).CustomerCode);
            AdditionalColumnsAndValues.Add("FTIRSIP", UIObject.GetTypeToChar(DocumentType));
            // TIPI is 3 when approval on requisitions is active and 2 otherwise.
            byte typeValue = UseApprovalOnRequisitons ? Convert.ToByte(3) : Convert.ToByte(2);
            AdditionalColumnsAndValues.Add("TIPI", typeValue);
            if (Dorlevel.Core.RCCoreLib.Assigned(OnDefaultData))
                OnDefaultData(AdditionalColumnsAndValues);
        }

        protected override void DoAfterApplyPOPFunctions()
        {
            // After the base step, both customer-code controls get the same UI object this control
            // uses.
            base.DoAfterApplyPOPFunctions();

            ((NUserControls_NPTemelSet_RQ_Reports_CustomerCodeEx)this.CustCode).SetMainPOPS(UIObject);
            ((NUserControls_NPTemelSet_RQ_Reports_CustomerCodeEx)this.DelCurAcc).SetMainPOPS(UIObject);
        }

        protected override void DoAddManualLanguageResource(object sender, EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);
            // Binds resource texts to combo items by position, so rccmbType needs at least two
            // items and RCComboBoxUsrSel three, in the all/group/user order that
            // SetUserGroupInfo's indexes 0, 1 and 2 assume.
            LanguageBag.AddObjectPropRes(this.rccmbType.Items[0], new LanguageResource(40, 560), "Text");
            LanguageBag.AddObjectPropRes(this.rccmbType.Items[1], new LanguageResource(40, 561), "Text");
            LanguageBag.AddObjectPropRes(this.RCComboBoxUsrSel.Items[0], new LanguageResource(40, 379), "Text");
            LanguageBag.AddObjectPropRes(this.RCComboBoxUsrSel.Items[1], new LanguageResource(40, 380), "Text");
            LanguageBag.AddObjectPropRes(this.RCComboBoxUsrSel.Items[2], new LanguageResource(40, 381), "Text");
            LanguageBag.AddObjectPropRes(this.RCLabelUsr1, new LanguageResource(40, 113), "Text");
        }

        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();
            // Runs before the data steps so row visibility is settled; for requisitions, the user
            // rows it hides are shown again by SetUserGroupInfo further on.
            DrawContent();
            if (Dorlevel.Core.RCCoreLib.NotAssigned(DocumentNumber))
            {
                LoadUIData();
                // Reads the first row after the First navigation: an empty FATIRS_NO means a new
                // document, which gets the next number and today's dates; otherwise the row's
                // number and both customer codes are copied into the control.
                if (String.IsNullOrEmpty(base.ActiveDataSource.DataTable.Rows[0]["FATIRS_NO"].ToString()))
                {
                    DocumentNumber = GetNextDocNumber();
                    this.rctxtDocNumber.Text = DocumentNumber;
                    SetDefaultDates();
                }
                else
                {
                    DocumentNumber = base.ActiveDataSource.DataTable.Rows[0]["FATIRS_NO"].ToString();
                    ((NUserControls_NPTemelSet_RQ_Reports_CustomerCodeEx)this.CustCode).SetCustomerCode(base.ActiveDataSource.DataTable.Rows[0]["CARI_KODU"].ToString(), false);
                    ((NUserControls_NPTemelSet_RQ_Reports_CustomerCodeEx)this.DelCurAcc).SetCustomerCode(base.ActiveDataSource.DataTable.Rows[0]["CARI_KOD2"].ToString(), false);
                }
            }
            else
                NavigateByDocumentNumber();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
        }

        /// <summary>
        /// Clears both editors and both descriptions, then shows the user row only for "K" and the
        /// group row only for "G"; any other text, such as the all choice, hides both.
        /// SetUserGroupInfo also calls it, with null arguments.
        /// </summary>
        protected void UserSelectedIndexChanged(object sender, EventArgs e)
        {
            this.RCTextEditUsrGrupKod.Text = this.RCTextEditUsrKulNo.Text = this.rcldescUsrGrupKod.Text = this.rcldescUsrKulNo.Text = string.Empty;
            this.trUsrKulNo.Visible = this.RCComboBoxUsrSel.Text.Equals("K");
            this.trUsrGrupKod.Visible = this.RCComboBoxUsrSel.Text.Equals("G");
        }
        #endregion
    }
}
