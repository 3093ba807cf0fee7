/*
 * A form for one check or promissory note record, picked by number, whose operation is sent to a
 * bank or a supplier. A number typed by the user or passed to SetData runs a filtered query.
 * SetFieldsData then fills the form and switches to reversal mode when the record's status is
 * Protested. Localized captions are registered in DoAddManualLanguageResource and copied into
 * ViewState-backed properties in DoAfterLanguageBagReady; the click and change handlers read them
 * for warnings and explanation texts. OK checks the reversal confirmation and the statement
 * number, builds an input object typed by module and source, sends it through UIObject, shows the
 * outcome and clears the form.
 */
using System;
using System.Web.UI;

[Dorlevel.WEB.UI.BWFModuleAttribute(11)]
[Dorlevel.WEB.UI.BWFCommonProgramAttribute]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_Common_ProtestedBouncedCPN : Dorlevel.WEB.WebForms.Core.Statement.BouncedProtestedCPNDataUserControl, Dorlevel.WEB.UI.Part.IDataProcess {

    
    /// <summary>
    /// Holds the language resources registered in DoAddManualLanguageResource, including the
    /// "messages" group of code resources.
    /// </summary>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbCheckNo;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbSerialCode;
    
    /// <summary>
    /// Its current text doubles as the warning message when the statement number does not parse as
    /// an integer in OK_Click.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbStatNoHeader;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbVoucherNo;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbOprDate;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCPNNo;
    
    protected global::Dorlevel.WEB.UI.Common.RCImgButton rcimgSerialCodeVal;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteSerialCode;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcldSerialCode;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteStatNo;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteVoucherNo;
    
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcOprDate;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbCreditCurrAccCode;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbDebitCurrAccCode;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCreditCurrAccCode;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcldCreditCurrAccCode;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteDebitCurrAccCode;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcldDebitCurrAccCode;

    protected global::Dorlevel.WEB.UI.RCLabel rclbAmount;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbCheckExpenses;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbOverheadCost;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbOverheadAccCode;
    
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableCell tcOverAcc1;
    
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneAmount;
    
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneCheckExpenses;
    
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneOverheadCost;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteOverheadAccCode;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcldOverheadAccCode;
    
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableCell tcOverAcc2;

    protected global::System.Web.UI.HtmlControls.HtmlTable jk;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbNotingExBC;
    
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableCell RCHtmlTableCell2;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbCurrAccReportCode;

    protected global::Dorlevel.WEB.UI.RCLabel rclbSalesManCode;
    
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableCell RCHtmlTableCell1;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteNotingExBC;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcldNotingExBC;
    
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableCell RCHtmlTableCell3;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCurrAccReportCode;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteSalesManCode;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcldSalesManCode;
    
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableCell sc;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbCurrAccExpl;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbJournalExpl;
    
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit rcteCurrAccExpl;
    
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit rcteJournalExpl;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbSpecialDesign;
    
    /// <summary>
    /// Read into SpecialDesign on the input object.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchkSpecialDesign;
    
    /// <summary>
    /// The row visibility is never changed by this class.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow trsd;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbPrint;
    
    /// <summary>
    /// Only the first item (index 0) sets Print to true; any other selection, or none (index -1),
    /// sends false.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblPrint;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbExpenseSeparate;
    
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchkExpenseSeparate;

    protected global::Dorlevel.WEB.UI.RCLabel rclbReverseOp;
    
    /// <summary>
    /// In reversal mode this box must be checked, or OK_Click shows a warning and sends nothing.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbReverseOp;
    
    /// <summary>
    /// Shown only while ReverseOperation is true; SetFieldsData and SetFieldsDefaultData keep its
    /// Visible in step with that flag.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trReverseOp;

    protected global::Dorlevel.WEB.UI.Common.RCImgButton rcimgOK;
    
    protected global::Dorlevel.WEB.UI.Common.RCImgButton rcimgCancel;
    
    /// <summary>
    /// Its ContentTemplateContainer is the parent for every warning and info modal this control
    /// shows.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel up;
    
    /// <summary>
    /// Item code last passed to SetData, kept in ViewState so a later SetData call with an empty
    /// array can reload the same record.
    /// </summary>
    private string ActiveItemCode {
        get {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "AIC");
        }
        set {
            ViewState["AIC"] = value;
        }
    }
    
    /// <summary>
    /// Reversal flag kept in ViewState under "ReverseOp" so it survives postbacks between loading a
    /// record and clicking OK; it is false when the key is absent.
    /// </summary>
    public bool ReverseOperation {
        get {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<bool>(ViewState, "ReverseOp", false);
        }
        set {
            ViewState["ReverseOp"] = value;
        }
    }
    
    /// <summary>
    /// The localized caption strings below all use the same pattern: return the ViewState entry as
    /// a string, or String.Empty when it is not Assigned.
    /// </summary>
    private string ReverseOpStr {
        get {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["ReverseOpStr"]) ? ViewState["ReverseOpStr"].ToString() : String.Empty;
        }
        set {
            ViewState["ReverseOpStr"] = value;
        }
    }
    
    private string WarningCaption {
        get {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["WarningCaption"]) ? ViewState["WarningCaption"].ToString() : String.Empty;
        }
        set {
            ViewState["WarningCaption"] = value;
        }
    }
    
    /// <summary>
    /// Same fallback to String.Empty as the other captions, done through GetValue with an explicit
    /// default.
    /// </summary>
    private string InfoCaption {
        get {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "InfoCaption", String.Empty);
        }
        set {
            ViewState["InfoCaption"] = value;
        }
    }
    
    private string CheckReverseOpStr {
        get {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["CheckReverseOpStr"]) ? ViewState["CheckReverseOpStr"].ToString() : String.Empty;
        }
        set {
            ViewState["CheckReverseOpStr"] = value;
        }
    }
    
    private string OpCompletedStr {
        get {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["OpCompletedStr"]) ? ViewState["OpCompletedStr"].ToString() : String.Empty;
        }
        set {
            ViewState["OpCompletedStr"] = value;
        }
    }
    
    private string BouncedCheckExpl {
        get {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["BouncedCheckExpl"]) ? ViewState["BouncedCheckExpl"].ToString() : String.Empty;
        }
        set {
            ViewState["BouncedCheckExpl"] = value;
        }
    }
    
    private string ProtestedPNoteExpl {
        get {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["ProtestedPNoteExpl"]) ? ViewState["ProtestedPNoteExpl"].ToString() : String.Empty;
        }
        set {
            ViewState["ProtestedPNoteExpl"] = value;
        }
    }
    
    private string BouncedCheckRevExpl {
        get {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["BouncedCheckRevExpl"]) ? ViewState["BouncedCheckRevExpl"].ToString() : String.Empty;
        }
        set {
            ViewState["BouncedCheckRevExpl"] = value;
        }
    }
    
    private string ProtestedPNoteRevExpl {
        get {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["ProtestedPNoteRevExpl"]) ? ViewState["ProtestedPNoteRevExpl"].ToString() : String.Empty;
        }
        set {
            ViewState["ProtestedPNoteRevExpl"] = value;
        }
    }
    
    /// <summary>
    /// Language resources in module 11, resolved once the language bag is ready. The Expl/RevExpl
    /// pairs give the suffix appended to the note number in the explanation fields.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource lr_BouncedCheckExpl = new Dorlevel.Core.LanguageResource(11, 0x695);
    
    private readonly Dorlevel.Core.LanguageResource lr_ProtestedPNoteExpl = new Dorlevel.Core.LanguageResource(11, 0x694);
    
    private readonly Dorlevel.Core.LanguageResource lr_BouncedCheckRevExpl = new Dorlevel.Core.LanguageResource(11, 0x697);
    
    private readonly Dorlevel.Core.LanguageResource lr_ProtestedPNoteRevExpl = new Dorlevel.Core.LanguageResource(11, 0x696);
    
    private readonly Dorlevel.Core.LanguageResource lr_ReverseOpStr = new Dorlevel.Core.LanguageResource(11, 0x692);
    
    private readonly Dorlevel.Core.LanguageResource lr_CheckReverseOpStr = new Dorlevel.Core.LanguageResource(11, 0x693);
    
    private readonly Dorlevel.Core.LanguageResource lr_Warning = new Dorlevel.Core.LanguageResource(187);
    
    private readonly Dorlevel.Core.LanguageResource lr_Info = new Dorlevel.Core.LanguageResource(189);
    
    private readonly Dorlevel.Core.LanguageResource lr_OperationCompleted = new Dorlevel.Core.LanguageResource(11, 0x5BA);

    /// <summary>
    /// Puts the form back to its empty state: reversal mode off and hidden, confirmation unchecked,
    /// amounts zero, date now, and code, lookup and explanation texts blank. Called on form create,
    /// after a successful OK and on Cancel.
    /// </summary>
    private void SetFieldsDefaultData() {
        // The flag is cleared before the row visibility is read from it, so the confirmation row
        // is always hidden after a reset.
        ReverseOperation = false;
        trReverseOp.Visible = ReverseOperation;
        rcchbReverseOp.Checked = false;
        rcteCPNNo.Text = String.Empty;
        rcneAmount.Value = ((double)(0));
        rcneCheckExpenses.Value = ((double)(0));
        rcneOverheadCost.Value = ((double)(0));
        rcdcOprDate.Value = System.DateTime.Now;
        rcteCurrAccReportCode.Text = "";
        rcteSalesManCode.Text = "";
        rcteDebitCurrAccCode.Text = "";
        rcldDebitCurrAccCode.Text = "";
        rcteCreditCurrAccCode.Text = "";
        rcldCreditCurrAccCode.Text = "";
        rcteCurrAccExpl.Text = "";
        rcteJournalExpl.Text = "";
        rcteVoucherNo.Text = String.Empty;
        rcteStatNo.Text = String.Empty;
        rcteSerialCode.Text = String.Empty;
        rcldCreditCurrAccCode.Text = "";
        rcldDebitCurrAccCode.Text = "";
        rcldNotingExBC.Text = "";
        rcldOverheadAccCode.Text = "";
        rcldSalesManCode.Text = "";
        rcldSerialCode.Text = "";
    }
    
    /// <summary>
    /// Copies a found record into the form. When dal is not Assigned or not Found, nothing is
    /// touched, so the values already on screen stay.
    /// </summary>
    private void SetFieldsData(Dorlevel.DAL.Core.CheckPromissoryNotes.UICekSenExtendedDAL dal) {
        if (Dorlevel.Core.RCCoreLib.Assigned(dal) && dal.Found) {
            rcteCPNNo.Value = dal.CheckPromissoryNoteNumber;
            rcneAmount.ValueDouble = dal.Amount;
            // A protested record turns this into a reversal. This changes the explanation suffix
            // below and makes the confirm row visible.
            this.ReverseOperation = (dal.Status == Dorlevel.DAL.Core.B2B.Reports.CheckPromissoryNoteStatus.Protested);
            trReverseOp.Visible = this.ReverseOperation;
            // The stored record fills the report, salesman and both account codes with their
            // display names; the user does not retype them.
            rcteCurrAccReportCode.Text = dal.CustomerReportCode;
            rcteSalesManCode.Text = dal.SalesManCode;
            rcteDebitCurrAccCode.Text = dal.ReceivedFrom;
            rcldDebitCurrAccCode.Text = dal.ReceivedFromNameAsString;
            rcteCreditCurrAccCode.Text = dal.IssuedToCode;
            rcldCreditCurrAccCode.Text = dal.IssuedToNameAsString;
            // The suffix depends on mode and module. For example, number "12345" with
            // ReverseOperation false under CustomerCheck gives "12345" + BouncedCheckExpl. Any
            // module other than CustomerCheck takes the ProtestedPNote texts.
            if (ReverseOperation) rcteCurrAccExpl.Text = dal.CheckPromissoryNoteNumber + (this.CtrlModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck ? BouncedCheckRevExpl : ProtestedPNoteRevExpl);
            else rcteCurrAccExpl.Text = dal.CheckPromissoryNoteNumber + (this.CtrlModuleType == Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck ? BouncedCheckExpl : ProtestedPNoteExpl);
            // The journal explanation starts as a copy of the account explanation; both are sent
            // separately by GetInputData, so the user may edit either one.
            rcteJournalExpl.Text = rcteCurrAccExpl.Text;
        }
    }
    
    /// <summary>
    /// Builds an AND of three parts: a source condition on SC_YERI, SC_SONDUR equal to 'B' or 'P',
    /// and SC_NO equal to cpnNo. For example, source Bank and number "A100" give (SC_YERI='T' OR
    /// SC_YERI='E') AND (SC_SONDUR='B' OR SC_SONDUR='P') AND SC_NO='A100'.
    /// </summary>
    private Dorlevel.Database.SQLQuery.SQLFilter GetCPNItemFilter(string cpnNo) {
        Dorlevel.Database.SQLQuery.SQLAndGroup agCPN = new Dorlevel.Database.SQLQuery.SQLAndGroup();
        // Only Supplier uses the single 'C' condition; Bank and any other source fall to the
        // 'T'/'E' OR group.
        if (this.CtrlTransactionSource == Dorlevel.WEB.WebForms.Core.Statement.TransactionSource.Supplier) agCPN.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("SC_YERI", Dorlevel.Database.SQLQuery.SQLOperator.Equal, 'C'));
        else {
            Dorlevel.Database.SQLQuery.SQLOrGroup ogYeri = new Dorlevel.Database.SQLQuery.SQLOrGroup();
            ogYeri.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("SC_YERI", Dorlevel.Database.SQLQuery.SQLOperator.Equal, 'T'));
            ogYeri.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("SC_YERI", Dorlevel.Database.SQLQuery.SQLOperator.Equal, 'E'));
            agCPN.Filters.Add(ogYeri);
        }
        Dorlevel.Database.SQLQuery.SQLOrGroup ogSondur = new Dorlevel.Database.SQLQuery.SQLOrGroup();
        ogSondur.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("SC_SONDUR", Dorlevel.Database.SQLQuery.SQLOperator.Equal, 'B'));
        ogSondur.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("SC_SONDUR", Dorlevel.Database.SQLQuery.SQLOperator.Equal, 'P'));
        agCPN.Filters.Add(ogSondur);
        agCPN.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("SC_NO", Dorlevel.Database.SQLQuery.SQLOperator.Equal, cpnNo));
        return agCPN;
    }
    
    /// <summary>
    /// Only CustomerCheck and CustomerPNote produce an object. Any other module type returns
    /// null, and GetInputData then dereferences it.
    /// </summary>
    private Dorlevel.DAL.Core.CheckPromissoryNotes.IFDOfBouncedProtested CreateInputDataDAL() {
        // Within each supported module, only Bank selects the FromBank class; every other source,
        // Supplier included, gets the FromSupplier class.
        switch (this.CtrlModuleType) {
            case Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck:
                if (this.CtrlTransactionSource == Dorlevel.WEB.WebForms.Core.Statement.TransactionSource.Bank) return new Dorlevel.DAL.Core.CheckPromissoryNotes.IFDOfBouncedCheckFromBank();
                else return new Dorlevel.DAL.Core.CheckPromissoryNotes.IFDOfBouncedCheckFromSupplier();
            case Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerPNote:
                if (this.CtrlTransactionSource == Dorlevel.WEB.WebForms.Core.Statement.TransactionSource.Bank) return new Dorlevel.DAL.Core.CheckPromissoryNotes.IFDOfProtestedPNoteFromBank();
                else return new Dorlevel.DAL.Core.CheckPromissoryNotes.IFDOfProtestedPNoteFromSupplier();
            default:
                return null;
        }
    }
    
    /// <summary>
    /// Maps each form field onto the input object. The statement number goes through
    /// Convert.ToInt32 unguarded, so callers must check it first, as OK_Click does with TryParse.
    /// An operation date text that cannot be parsed makes Convert.ToDateTime throw.
    /// </summary>
    private object GetInputData() {
        Dorlevel.DAL.Core.CheckPromissoryNotes.IFDOfBouncedProtested dalIFD = this.CreateInputDataDAL();
        dalIFD.Amount = ((double)(rcneAmount.ValueDouble));
        dalIFD.CheckExpenses = ((double)(rcneCheckExpenses.ValueDouble));
        dalIFD.CPNo = rcteCPNNo.Text;
        dalIFD.CreditAccCode = rcteCreditCurrAccCode.Text;
        dalIFD.CurrAccExpl = rcteCurrAccExpl.Text;
        dalIFD.CurrAccReportCode = rcteCurrAccReportCode.Text;
        dalIFD.DebitCurAccCode = rcteDebitCurrAccCode.Text;
        dalIFD.JournalExpl = rcteJournalExpl.Text;
        dalIFD.OperationDate = System.Convert.ToDateTime(rcdcOprDate.Text);
        dalIFD.OverheadAccCode = rcteOverheadAccCode.Text;
        dalIFD.OverheadCost = ((double)(rcneOverheadCost.ValueDouble));
        dalIFD.Print = rcrblPrint.SelectedIndex == 0;
        dalIFD.SalesManCode = rcteSalesManCode.Text;
        dalIFD.SerialCode = rcteSerialCode.Text;
        dalIFD.SpecialDesign = rcchkSpecialDesign.Checked;
        dalIFD.StatementNo = System.Convert.ToInt32(rcteStatNo.Text);
        dalIFD.VoucherNo = rcteVoucherNo.Text;
        dalIFD.ExpenseSeparate = rcchkExpenseSeparate.Checked;
        return dalIFD;
    }
    
    /// <summary>
    /// Focus is put back on the number box and the form is cleared; nothing is sent.
    /// </summary>
    private void Cancel_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e) {
        ScriptManager.GetCurrent(this.Page).SetFocus(rcteCPNNo);
        this.SetFieldsDefaultData();
    }
    
    /// <summary>
    /// Checks run in order, and each failure shows a warning and returns before anything is sent.
    /// First, a reversal needs the confirmation box checked. Second, the statement number must
    /// parse as an int; for example "12a" fails and shows the header label text. The input object
    /// is built only after both pass.
    /// </summary>
    private void OK_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e) {
        if (ReverseOperation && !rcchbReverseOp.Checked) {
            Dorlevel.WEB.UI.WebModal.ShowWarning(up.ContentTemplateContainer, WarningCaption, CheckReverseOpStr);
            return;
        }
        int statNo;
        if (!int.TryParse(rcteStatNo.Text, out statNo)) {
            Dorlevel.WEB.UI.WebModal.ShowWarning(up.ContentTemplateContainer, WarningCaption, rclbStatNoHeader.Text);
            return;
        }
        string infoStr = "";
        // Bank goes to DoBankReturn; any other source goes to DoSupplierReturn.
        if (this.CtrlTransactionSource == Dorlevel.WEB.WebForms.Core.Statement.TransactionSource.Bank) infoStr = this.UIObject.DoBankReturn(GetInputData() as Dorlevel.DAL.Core.CheckPromissoryNotes.IFDOfBouncedProtested);
        else infoStr = this.UIObject.DoSupplierReturn((GetInputData() as Dorlevel.DAL.Core.CheckPromissoryNotes.IFDOfBouncedProtested));
        // Shows the string returned by the call when it is Assigned; otherwise the generic
        // operation-completed caption.
        Dorlevel.WEB.UI.WebModal.ShowInfo(up.ContentTemplateContainer, InfoCaption, Dorlevel.Core.RCCoreLib.Assigned(infoStr) ? infoStr : OpCompletedStr);
        // The form is cleared only on this path; both warning returns above leave the entries in
        // place for correction.
        SetFieldsDefaultData();
    }
    
    /// <summary>
    /// Fills the statement number with the last one found for the trimmed serial code. A result of
    /// zero or less empties the box, and OK then stops at the statement number check until a number
    /// is typed.
    /// </summary>
    private void SerialCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e) {
        int lastStNo = this.UIObject.GetLastStatementNoBySerialCode(rcteSerialCode.Text.Trim());
        rcteStatNo.Text = lastStNo > 0 ? lastStNo.ToString() : string.Empty;
    }
    
    /// <summary>
    /// Reloads the form from the typed number, trimmed, through the same source and status filter
    /// used by SetData. With no match, SetFieldsData leaves the fields as they were.
    /// </summary>
    private void CPNNo_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e) {
        this.SetFieldsData(this.UIObject.GetData(this.GetCPNItemFilter(rcteCPNNo.Text.Trim())));
    }
    
    protected override void DoFormCreate(object sender, System.EventArgs e) {
        base.DoFormCreate(sender, e);
        this.SetFieldsDefaultData();
    }
    
    /// <summary>
    /// Handlers are attached on every load because event subscriptions live on the control
    /// instance, which is rebuilt for each request. The reversal label takes its caption from the
    /// ViewState-backed ReverseOpStr.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
        rcteCPNNo.ValueChange += CPNNo_ValueChange;
        rcteSerialCode.ValueChange += SerialCode_ValueChange;
        rcimgOK.Click += OK_Click;
        rcimgCancel.Click += Cancel_Click;
        rclbReverseOp.Text = ReverseOpStr;
    }
    
    protected override bool GetAllowAutoTab() {
        return true;
    }
    
    /// <summary>
    /// Registers button captions and a "messages" group whose keys match the ViewState caption
    /// properties; DoAfterLanguageBagReady then resolves the same resource objects into those
    /// properties.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
        LangBag.AddControlPropRes(rcimgOK, new Dorlevel.Core.LanguageResource(44), "Text");
        LangBag.AddControlPropRes(rcimgCancel, new Dorlevel.Core.LanguageResource(540), "Text");
        Dorlevel.WEB.UI.LangGrp grpRteMsgs = LangBag.AddGroup("messages");
        grpRteMsgs.AddCodeRes("ReverseOpStr", lr_ReverseOpStr);
        grpRteMsgs.AddCodeRes("warning", lr_Warning);
        grpRteMsgs.AddCodeRes("info", lr_Info);
        grpRteMsgs.AddCodeRes("CheckReverseOpStr", lr_CheckReverseOpStr);
        grpRteMsgs.AddCodeRes("OpCompletedStr", lr_OperationCompleted);
        grpRteMsgs.AddCodeRes("BouncedCheckExpl", lr_BouncedCheckExpl);
        grpRteMsgs.AddCodeRes("BouncedCheckRevExpl", lr_BouncedCheckRevExpl);
        grpRteMsgs.AddCodeRes("ProtestedPNoteExpl", lr_ProtestedPNoteExpl);
        grpRteMsgs.AddCodeRes("ProtestedPNoteRevExpl", lr_ProtestedPNoteRevExpl);
    }
    
    /// <summary>
    /// Resolves each caption and stores it through its ViewState-backed property, so the handlers
    /// can read them on later postbacks.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, System.EventArgs e) {
        base.DoAfterLanguageBagReady(sender, e);
        ReverseOpStr = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(lr_ReverseOpStr);
        WarningCaption = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(lr_Warning);
        InfoCaption = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(lr_Info);
        CheckReverseOpStr = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(lr_CheckReverseOpStr);
        OpCompletedStr = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(lr_OperationCompleted);
        BouncedCheckExpl = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(lr_BouncedCheckExpl);
        BouncedCheckRevExpl = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(lr_BouncedCheckRevExpl);
        ProtestedPNoteExpl = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(lr_ProtestedPNoteExpl);
        ProtestedPNoteRevExpl = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(lr_ProtestedPNoteRevExpl);
    }
    
    /// <summary>
    /// Entry point through IDataProcess. The first element's ToString becomes ActiveItemCode, so a
    /// null first element throws. An empty array keeps the code already in ViewState. The record is
    /// then queried with GetCPNItemFilter and shown through SetFieldsData.
    /// </summary>
    public void SetData(params object[] partData) {
        Dorlevel.Core.RCCoreLib.Assert(!Dorlevel.Core.RCCoreLib.ValidArray(partData), "Data object array is not valid.");
        if (partData.Length > 0) ActiveItemCode = partData[0].ToString();
        if (Dorlevel.Core.RCCoreLib.Assigned(ActiveItemCode)) {
            Dorlevel.DAL.Core.CheckPromissoryNotes.UICekSenExtendedDAL dal = this.UIObject.GetData(GetCPNItemFilter(ActiveItemCode));
            SetFieldsData(dal);
        }
    }
}
