/*
 * A web form control pays out a company check or promissory note, or reverses such a payment, and
 * then resets itself for the next entry. An item is found by number, either typed into the number
 * box or passed to SetData. The lookup goes through UIObject.GetData with the filter from
 * GetCPNItemFilter, and SetFieldsData copies the result into the form. OK_Click collects the form
 * into an IFDOfCompanyCPPayment and passes it to UIObject.DoCompanyCPPayment, then shows the
 * returned text in a modal. Localized texts are registered in DoAddManualLanguageResource, read in
 * DoAfterLanguageBagReady and cached in ViewState, so handlers on later postbacks can still use
 * them.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.BWF;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.Statement;

using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebSchedule;
using RCWEB = Dorlevel.WEB.RCWEBCoreLib;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web;
using System.Data;


namespace Dorlevel.WEB.UI.BWF
{
    /// <summary>
    /// Form state such as the reverse flag, the active item code and the cached texts is kept in
    /// ViewState-backed properties rather than fields, so it survives postbacks. SetData is the
    /// entry point through which other parts pass in an item code.
    /// </summary>
    [Dorlevel.WEB.UI.BWFModuleAttribute(11), Dorlevel.WEB.UI.BWFCommonProgramAttribute()]
    public class NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CompanyCPPayment : CompanyCPPaymentDataUserControl, IDataProcess
    {
        #region controls

        protected LanguageBagExtender LangBag;
        protected RCLabel rclbCheckNo;
        protected RCLabel rclbSerialCode;
        protected RCLabel rclbStatNoHeader;
        protected RCLabel rclbVoucherNo;
        protected RCLabel rclbOprDate;
        protected RCTextEdit rcteCPNNo;
        protected RCImgButton rcimgSerialCodeVal;
        protected RCTextEdit rcteSerialCode;
        protected RCLookUpDesc rcldSerialCode;
        protected RCTextEdit rcteStatNo;
        protected RCTextEdit rcteVoucherNo;
        protected RCDateChooser rcdcOprDate;
        protected RCLabel rclbAmount;
        protected RCLabel rclbExcDiff;
        protected RCHtmlTableCell tcExcDiff;
        protected RCLabel rclbFXType;
        protected RCHtmlTableCell tcFXType;
        protected RCLabel rclbFXAmount;
        protected RCHtmlTableCell tcFXAmount;
        protected RCLabel rclbCurrLedgerAcc;
        protected RCHtmlTableCell tcCurrLedgerAcc;
        protected RCNumericEdit rcneAmount;
        protected RCNumericEdit rcneExchangeDiff;
        protected RCHtmlTableCell tcNeExcDiff;
        protected RCNumericEdit rcneFXType;
        protected RCHtmlTableCell tcNeFXType;
        protected RCNumericEdit rcneFXAmount;
        protected RCHtmlTableCell tcNeFXAmount;
        protected RCRadioButtonList rcrblCurrAccLedgAcc;
        protected RCHtmlTableCell tcNeCurrAccLedgAcc;
        protected HtmlTable Table1;
        protected RCLabel rclbBankCode;
        protected RCLabel rclbCurrAccReportCode;
        protected RCLabel rclbSalesManCode;
        protected RCHtmlTableCell RCHtmlTableCell1;
        protected RCTextEdit rcteBankCode;
        protected RCLookUpDesc rcldBankCode;
        protected RCTextEdit rcteCurrAccReportCode;
        protected RCTextEdit rcteSalesManCode;
        protected RCLookUpDesc rcldSalesManCode;
        protected RCHtmlTableCell RCHtmlTableCell2;
        protected RCLabel rclbExpl;
        protected RCLabel rclbPrint;
        protected RCLabel rclbSpecialDesign;
        protected RCHtmlTableCell RCHtmlTableCell4;
        protected RCMultiLineEdit rcteExplanation;
        protected RCRadioButtonList rcrblPrint;
        protected RCCheckBox rcchkSpecialDesign;
        protected RCHtmlTableCell RCHtmlTableCell3;
        protected RCLabel rclbReverseOp;
        protected RCCheckBox rcchbReverseOp;
        protected HtmlTableRow trReverseOp;
        protected RCImgButton rcimgOK;
        protected RCImgButton rcimgCancel;
        protected UpdatePanel up;

        #endregion

        #region fields

        /// <summary>
        /// These four texts are appended after the item number to prefill the explanation box.
        /// SetFieldsData picks one by module type (check or note) and by whether the loaded item is
        /// already paid.
        /// </summary>
        private readonly LanguageResource lr_PNotePayExpl = new LanguageResource(11, 556);
        private readonly LanguageResource lr_CheckPayExpl = new LanguageResource(11, 557);
        private readonly LanguageResource lr_PNotePayRevExpl = new LanguageResource(11, 558);
        private readonly LanguageResource lr_CheckPayRevExpl = new LanguageResource(11, 559);

        /// <summary>
        /// The first text labels the reverse confirmation checkbox. The second is the warning shown
        /// when OK is pressed on a paid item without ticking that box.
        /// </summary>
        private readonly LanguageResource lr_ReverseOpStr = new LanguageResource(11, 1682);
        private readonly LanguageResource lr_CheckReverseOpStr = new LanguageResource(11, 1683);

        /// <summary>
        /// These are the captions for the warning and info modals and the completion text. Their
        /// values are copied into ViewState in DoAfterLanguageBagReady.
        /// </summary>
        private readonly LanguageResource lr_Warning = new LanguageResource(187);
        private readonly LanguageResource lr_Info = new LanguageResource(189);
        private readonly LanguageResource lr_OperationCompleted = new LanguageResource(11, 1466);


        #endregion

        #region Page Properties
        /// <summary>
        /// Gives typed access to the request's profile by casting Context.Profile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
        }

        protected ASP.global_asax ApplicationInstance
        {
            get { return (ASP.global_asax)this.Context.ApplicationInstance; }
        }
        #endregion

        #region user control properities (private)

        /// <summary>
        /// Holds the item code last passed to SetData. Because it lives in ViewState, a later
        /// SetData call with no arguments reloads the same item.
        /// </summary>
        private string ActiveItemCode
        {
            get { return RCWEB.GetValue<string>(ViewState, "AIC"); }
            set { ViewState["AIC"] = value; }
        }

        #endregion

        #region user control properities (public)

        /// <summary>
        /// This is true when the loaded item's status is Payed. It controls whether the
        /// confirmation row is visible, whether OK demands the checkbox, and how the amount and
        /// explanation are filled. It reads false when nothing is stored yet.
        /// </summary>
        public bool ReverseOperation
        {
            get { return RCWEB.GetValue<bool>(ViewState, "ReverseOp", false); }
            set { ViewState["ReverseOp"] = value; }
        }

        #endregion

        #region module text properties

        /// <summary>
        /// Each text property returns an empty string while its ViewState entry is unassigned, for
        /// example before DoAfterLanguageBagReady has run.
        /// </summary>
        private string CheckPayExpl
        {
            get { return RCCoreLib.Assigned(ViewState["CheckPayExpl"]) ? ViewState["CheckPayExpl"].ToString() : string.Empty; }
            set { ViewState["CheckPayExpl"] = value; }
        }

        private string PNotePayExpl
        {
            get { return RCCoreLib.Assigned(ViewState["PNotePayExpl"]) ? ViewState["PNotePayExpl"].ToString() : string.Empty; }
            set { ViewState["PNotePayExpl"] = value; }
        }

        private string CheckPayRevExpl
        {
            get { return RCCoreLib.Assigned(ViewState["CheckPayRevExpl"]) ? ViewState["CheckPayRevExpl"].ToString() : string.Empty; }
            set { ViewState["CheckPayRevExpl"] = value; }
        }

        private string PNotePayRevExpl
        {
            get { return RCCoreLib.Assigned(ViewState["PNotePayRevExpl"]) ? ViewState["PNotePayRevExpl"].ToString() : string.Empty; }
            set { ViewState["PNotePayRevExpl"] = value; }
        }

        private string ReverseOpStr
        {
            get { return RCCoreLib.Assigned(ViewState["ReverseOpStr"]) ? ViewState["ReverseOpStr"].ToString() : string.Empty; }
            set { ViewState["ReverseOpStr"] = value; }
        }

        private string WarningCaption
        {
            get { return RCCoreLib.Assigned(ViewState["WarningCaption"]) ? ViewState["WarningCaption"].ToString() : string.Empty; }
            set { ViewState["WarningCaption"] = value; }
        }

        private string InfoCaption
        {
            get { return RCCoreLib.Assigned(ViewState["InfoCaption"]) ? ViewState["InfoCaption"].ToString() : string.Empty; }
            set { ViewState["InfoCaption"] = value; }
        }

        private string CheckReverseOpStr
        {
            get { return RCCoreLib.Assigned(ViewState["CheckReverseOpStr"]) ? ViewState["CheckReverseOpStr"].ToString() : string.Empty; }
            set { ViewState["CheckReverseOpStr"] = value; }
        }
       
        private string OpCompletedStr
        {
            get { return RCCoreLib.Assigned(ViewState["OpCompletedStr"]) ? ViewState["OpCompletedStr"].ToString() : string.Empty; }
            set { ViewState["OpCompletedStr"] = value; }
        }
        #endregion

        #region methods

        /// <summary>
        /// Clears every input back to its starting value. ReverseOperation is reset before the row
        /// visibility is set, so the confirmation row is hidden. The date becomes the current time
        /// and the print list selects its "H" item. This runs on create, on Cancel, after OK, and
        /// when a typed number matches nothing.
        /// </summary>
        private void SetFieldsDefaultData()
        {
            ReverseOperation = false;
            trReverseOp.Visible = ReverseOperation;
            rcchbReverseOp.Checked = false;

            rcteCPNNo.Text = string.Empty;
            rcdcOprDate.Value = DateTime.Now;
            rcneAmount.Value = 0.0;
            rcneExchangeDiff.Value = 0.0;
            rcneFXAmount.Value = 0.0;
            rcneFXType.Value = 0;
            rcrblCurrAccLedgAcc.SelectedIndex = 0;
            rcteVoucherNo.Text = string.Empty;
            rcteStatNo.Text = string.Empty;
            rcteSerialCode.Text = string.Empty;
            rcteBankCode.Text = string.Empty;
            rcteCurrAccReportCode.Text = string.Empty;
            rcteExplanation.Text = string.Empty;
            rcteSalesManCode.Text = string.Empty;
            rcchkSpecialDesign.Checked = false;
            rcrblPrint.SelectedValue = "H";
            rcldBankCode.Text = string.Empty;
            rcldSalesManCode.Text = string.Empty;
        }

        /// <summary>
        /// Does nothing when dal is null or not found, so the form keeps whatever it showed before.
        /// The customer and salesman codes are copied, but the bank, serial, statement and voucher
        /// inputs are left untouched.
        /// </summary>
        private void SetFieldsData(UICekSenExtendedDAL dal)
        {
            if (RCCoreLib.Assigned(dal) && dal.Found)
            {
                rcteCPNNo.Value = dal.CheckPromissoryNoteNumber;
                rcneAmount.Value = dal.Amount;
                // Loading an already paid item switches the form into reverse mode and shows the
                // confirmation row.
                ReverseOperation = (dal.Status == CheckPromissoryNoteStatus.Payed);
                trReverseOp.Visible = ReverseOperation;
                rcteCurrAccReportCode.Text = dal.CustomerReportCode;
                rcteSalesManCode.Text = dal.SalesManCode;

                if (ReverseOperation)
                {
                    // In reverse mode the shown amount includes the exchange difference. For
                    // example, Amount 1000 with ExchangeDifference 25 displays 1025, while an
                    // unpaid item displays just 1000.
                    rcneAmount.ValueDouble = (dal.Amount + dal.ExchangeDifference);
                    // The item number and suffix are concatenated with no separator added here, so
                    // any spacing must come from the localized text.
                    rcteExplanation.Text = dal.CheckPromissoryNoteNumber + ((CtrlModuleType == ModuleType.CompanyCheck) ? CheckPayRevExpl : PNotePayRevExpl);
                }
                else
                {
                    rcneAmount.ValueDouble = dal.Amount;
                    rcteExplanation.Text = dal.CheckPromissoryNoteNumber + ((CtrlModuleType == ModuleType.CompanyCheck) ? CheckPayExpl : PNotePayExpl);
                }

                // FX type and FX amount are copied the same way in both modes.
                rcneFXType.ValueByte = dal.FXType;
                rcneFXAmount.ValueDouble = dal.FXAmount;
            }
        }

        /// <summary>
        /// Builds an AND filter on branch = the logon segment value, number = cpnNo and SC_YERI =
        /// 'C', plus an OR group accepting SC_SONDUR 'B' or 'O'. For cpnNo "123" this yields:
        /// branch match AND SC_NO '123' AND SC_YERI 'C' AND (SC_SONDUR 'B' OR SC_SONDUR 'O').
        /// </summary>
        private SQLFilter GetCPNItemFilter(string cpnNo)
        {
            SQLAndGroup result = new SQLAndGroup();
            result.Filters.Add(new SQLCondition("SUBE_KODU", SQLOperator.Equal, LogonDetail.PackageSegmentValue));
            result.Filters.Add(new SQLCondition("SC_NO", SQLOperator.Equal, cpnNo));
            result.Filters.Add(new SQLCondition("SC_YERI", SQLOperator.Equal, 'C'));

            SQLOrGroup orGroup = new SQLOrGroup();
            orGroup.Filters.Add(new SQLCondition("SC_SONDUR", SQLOperator.Equal, 'B'));
            orGroup.Filters.Add(new SQLCondition("SC_SONDUR", SQLOperator.Equal, 'O'));
            result.Filters.Add(orGroup);

            return result;
        }

        private IFDOfCompanyCPPayment CreateInputDataDAL()
        {
            return new IFDOfCompanyCPPayment(); 
        }

        /// <summary>
        /// Reads the form into a fresh input object. CurrAccLedgAcc is the radio list's selected
        /// index, 0 or 1 for its two registered items. Print is true only when the first print
        /// option is chosen. Convert.ToDateTime and Convert.ToInt32 throw a FormatException on text
        /// they cannot parse, including an empty statement number.
        /// </summary>
        private object GetInputData()
        {
            IFDOfCompanyCPPayment result = CreateInputDataDAL();

            result.Amount = rcneAmount.ValueDouble;
            result.BankCode = rcteBankCode.Text;
            result.CPNo = rcteCPNNo.Text;
            result.CurrAccLedgAcc = Convert.ToByte(rcrblCurrAccLedgAcc.SelectedIndex);
            result.CurrAccReportCode = rcteCurrAccReportCode.Text;
            result.ExchangeDiff = rcneExchangeDiff.ValueDouble;
            result.Explanation = rcteExplanation.Text;
            result.FXAmount = rcneFXAmount.ValueDouble;
            result.FXType = rcneFXType.ValueByte;
            result.OperationDate = Convert.ToDateTime(rcdcOprDate.Text);
            result.Print = (rcrblPrint.SelectedIndex == 0);
            result.SalesManCode = rcteSalesManCode.Text;
            result.SerialCode = rcteSerialCode.Text;  
            result.SpecialDesign = rcchkSpecialDesign.Checked;
            result.StatementNo = Convert.ToInt32(rcteStatNo.Text);
            result.VoucherNo = rcteVoucherNo.Text;

            return result;
        }

        #endregion

        #region event implementation

        /// <summary>
        /// Moves focus back to the number box, then clears the form.
        /// </summary>
        private void Cancel_Click(object sender, ButtonEventArgs e)
        {
            ScriptManager.GetCurrent(this.Page).SetFocus(rcteCPNNo);
            SetFieldsDefaultData();
        }

        /// <summary>
        /// For an already paid item, the user must tick the reverse confirmation. If they don't, a
        /// warning is shown and nothing is sent. Otherwise the payment is submitted, the returned
        /// message is shown as info whatever it says, and the form is reset for the next entry.
        /// </summary>
        private void OK_Click(object sender, ButtonEventArgs e)
        {
            if (ReverseOperation && !rcchbReverseOp.Checked)
            {
                WebModal.ShowWarning(up.ContentTemplateContainer, WarningCaption, CheckReverseOpStr);
                return;
            }

            string resStr = "";
            // The boolean argument is true for the company check module and false otherwise. The
            // cast always succeeds because GetInputData builds an IFDOfCompanyCPPayment.
            resStr = UIObject.DoCompanyCPPayment(CtrlModuleType== ModuleType.CompanyCheck,GetInputData() as IFDOfCompanyCPPayment);    
            WebModal.ShowInfo(up.ContentTemplateContainer, InfoCaption, resStr);
            SetFieldsDefaultData();
            ScriptManager.GetCurrent(this.Page).SetFocus(rcteCPNNo);
        }

        /// <summary>
        /// When the serial code changes, the statement number is prefilled with the last number
        /// recorded for that trimmed serial. A result of zero or less leaves the box empty for
        /// manual entry.
        /// </summary>
        private void SerialCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
        {
            int lastNo = UIObject.GetLastStatementNoBySerialCode(rcteSerialCode.Text.Trim());

            rcteStatNo.Text = lastNo > 0 ? lastNo.ToString() : string.Empty;            
        }

        /// <summary>
        /// Looks up the trimmed typed number with the same filter that SetData uses. On a hit the
        /// form fills from the item; on a miss it resets.
        /// </summary>
        private void CPNNo_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
        {
            string cpnNo = rcteCPNNo.Text.Trim();
            UICekSenExtendedDAL tmpDal = UIObject.GetData(GetCPNItemFilter(cpnNo));

            if (tmpDal.Found)
                SetFieldsData(tmpDal);
            else
            {
                SetFieldsDefaultData();
                // SetFieldsDefaultData clears the number box, so the typed number is put back to
                // let the user correct it.
                rcteCPNNo.Text = cpnNo;
            }
        }

        /// <summary>
        /// The lookup list for the number box is limited by branch only. A number picked here can
        /// still fail the stricter status filter and reset the form.
        /// </summary>
        private void rcteCPNNo_OnLookUpFilter(LookUpFilterEventArgs args)
        {
            args.Filter = new SQLCondition("SUBE_KODU", SQLOperator.Equal, LogonDetail.PackageSegmentValue);
        }

        #endregion

        #region protected overrides

        /// <summary>
        /// Starts the form in its cleared state when it is first created.
        /// </summary>
        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
            SetFieldsDefaultData();
        }

        /// <summary>
        /// Event handlers are attached on every load because ASP.NET does not keep dynamically
        /// added subscriptions across postbacks. The reverse label reads the cached text, which
        /// stays empty until the language texts have been stored.
        /// </summary>
        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            rcteCPNNo.OnLookUpFilter += new LookUpFilterEventType(rcteCPNNo_OnLookUpFilter);
            rcteCPNNo.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(CPNNo_ValueChange);
            rcteSerialCode.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(SerialCode_ValueChange);

            rcimgOK.Click += new ClickHandler(OK_Click);
            rcimgCancel.Click += new ClickHandler(Cancel_Click);

            rclbReverseOp.Text = ReverseOpStr;
        }

        /// <summary>
        /// Registers the two radio item captions and the OK and Cancel text and tooltips. It also
        /// registers a "messages" group with the texts read back later. Items[0] and Items[1] must
        /// exist in the markup, or indexing throws.
        /// </summary>
        protected override void DoAddManualLanguageResource(object sender, EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);

            //LANGUAGE_KOD -> 11
            LangBag.AddObjectPropRes(rcrblCurrAccLedgAcc.Items[0], new LanguageResource(11, 549), "Text");
            LangBag.AddObjectPropRes(rcrblCurrAccLedgAcc.Items[1], new LanguageResource(11, 551), "Text");

            // LANGUAGE_KOD -> 0 
            LangBag.AddControlPropRes(rcimgOK, new LanguageResource(44), "Text");
            LangBag.AddControlPropRes(rcimgOK, new LanguageResource(44), "ToolTip");
            LangBag.AddControlPropRes(rcimgCancel, new LanguageResource(540), "Text");
            LangBag.AddControlPropRes(rcimgCancel, new LanguageResource(540), "ToolTip");

            LangGrp info = LangBag.AddGroup("messages");
            info.AddCodeRes("CheckPayExpl", lr_CheckPayExpl);
            info.AddCodeRes("PNotePayExpl", lr_PNotePayExpl);
            info.AddCodeRes("CheckPayRevExpl", lr_CheckPayRevExpl);
            info.AddCodeRes("PNotePayRevExpl", lr_PNotePayRevExpl);
            info.AddCodeRes("ReverseOpStr", lr_ReverseOpStr);
            info.AddCodeRes("warning", lr_Warning);
            info.AddCodeRes("CheckReverseOpStr", lr_CheckReverseOpStr);
            info.AddCodeRes("OpCompletedStr", lr_OperationCompleted);
            info.AddCodeRes("info", lr_Info);
        }

        /// <summary>
        /// Resolves each text once and stores it in ViewState. Handlers on later postbacks then
        /// read these properties instead of looking the resources up again.
        /// </summary>
        protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
        {
            base.DoAfterLanguageBagReady(sender, e);
            CheckPayExpl = LanguageBagExtender.GetCaption(lr_CheckPayExpl);
            PNotePayExpl = LanguageBagExtender.GetCaption(lr_PNotePayExpl);
            CheckPayRevExpl = LanguageBagExtender.GetCaption(lr_CheckPayRevExpl);
            PNotePayRevExpl = LanguageBagExtender.GetCaption(lr_PNotePayRevExpl);
            ReverseOpStr = LanguageBagExtender.GetCaption(lr_ReverseOpStr);
            WarningCaption = LanguageBagExtender.GetCaption(lr_Warning);
            CheckReverseOpStr = LanguageBagExtender.GetCaption(lr_CheckReverseOpStr);
            OpCompletedStr = LanguageBagExtender.GetCaption(lr_OperationCompleted);
            InfoCaption = LanguageBagExtender.GetCaption(lr_Info);
        }

        /// <summary>
        /// Enables automatic tabbing between the inputs.
        /// </summary>
        protected override bool GetAllowAutoTab()
        {
            return true;
        }

        /// <summary>
        /// Defines a client function that cancels the OK click when the 'CompanyCPPayment'
        /// validation group fails. It is attached only when OK has no client click handler yet, so
        /// an existing one is kept.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            ScriptManager.RegisterClientScriptBlock(this, typeof(Page), "jsValidateCPNPayment", "function ValidateCPNPayment(sender, e){if(!Page_ClientValidate('CompanyCPPayment')) e.Cancel=true;}", true);
            if (rcimgOK.ClientSideEvents.Click == String.Empty) rcimgOK.ClientSideEvents.Click = "ValidateCPNPayment";
        }
        #endregion

        #region public implementation (override + virtual)

        /// <summary>
        /// A first argument becomes the active item code. Without arguments the stored code is
        /// reused, and nothing happens if none is stored. A null first argument throws when
        /// ToString is called on it.
        /// </summary>
        public void SetData(params object[] partData)
        {
            if (partData.Length > 0) ActiveItemCode = partData[0].ToString();
            
            if (RCCoreLib.Assigned(ActiveItemCode))
            {
                UICekSenExtendedDAL tmpDal = UIObject.GetData(GetCPNItemFilter(ActiveItemCode));

                SetFieldsData(tmpDal);
            }
        }
        
        #endregion
    }
}
