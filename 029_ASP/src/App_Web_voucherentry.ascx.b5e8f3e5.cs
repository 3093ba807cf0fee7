/*
 * Runs a voucher entry screen: a month selector, voucher code, date and type on a general view,
 * with VI shown alongside on a detail view. ActiveDataSource holds the voucher header, and its
 * data-change events fill defaults on insert and record the loaded number, month and
 * working-object guid on browse, kept in ViewState across postbacks. Both navigators call
 * PrepareActiveDataSource before every navigation and dispatch by navigation type afterwards, with
 * commit running the completion checks. When the month or code changes while an uncompleted
 * document is open, a modal posts back a command string that RaisePostBackEvent acts on. SetData
 * lets a caller choose a new or existing voucher, which suppresses the default new voucher on
 * first load.
 */
namespace ASP {
    using System;
    using System.Web;
    using App_Web_voucheritems_ascx_b5e8f3e5;
    using Infragistics.WebUI.WebDataInput;
    using Infragistics.WebUI.WebSchedule;
    using Dorlevel.WEB;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Container;
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel.WEB.UI.Navigator;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    [Dorlevel.WEB.UI.BWFProgramAttribute(((short)(4)))]
    [Dorlevel.WEB.UI.BWFModuleAttribute(((short)(12)))]
    public class NUserControls_NPTemelSet_Accounting_VoucherEntry : Dorlevel.WEB.UI.RCDataUserControl<Dorlevel.UIService.Core.Accounting.VoucherRegistrationUI, Dorlevel.POPS.Core.Accounting.VoucherRegistrationPOPS>, System.Web.UI.IPostBackEventHandler, Dorlevel.WEB.UI.Part.IDataProcess {
        
        /// <summary>
        /// Resource bag that DoAddManualLanguageResource fills to set captions and texts of the
        /// views, groups, labels and voucher type items.
        /// </summary>
        protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
        
        protected Dorlevel.WEB.UI.RCLabel rclbLastVoucherDate;
        
        protected Dorlevel.WEB.UI.RCLabel rclbLastVoucherCode;
        
        /// <summary>
        /// Read-only display of the newest existing voucher code; GetNewVoucherCode writes its
        /// value each time it runs.
        /// </summary>
        protected ASP.nusercontrols_npcommon_infodisplay_ascx LastVoucherCode;
        
        /// <summary>
        /// Read-only display of the date of the newest voucher, shown as dd.MM.yyyy, or 00.00.0000
        /// when no later date than DateTime.MinValue comes back.
        /// </summary>
        protected ASP.nusercontrols_npcommon_infodisplay_ascx LastVoucherDate;
        
        /// <summary>
        /// The two journal item number rows and their read-only displays are hidden by
        /// ArrangeComponents when the package major version is PRO.
        /// </summary>
        protected ASP.nusercontrols_npcommon_infodisplay_ascx IDJournalItemNo;
        
        protected System.Web.UI.HtmlControls.HtmlTableRow trIDJournalItemNo;
        
        protected ASP.nusercontrols_npcommon_infodisplay_ascx IDUpdatedJournalItemNo;
        
        protected System.Web.UI.HtmlControls.HtmlTableRow trIDUpdatedJournalItemNo;
        
        protected Dorlevel.WEB.UI.RCLabel RCLabel2;
        
        /// <summary>
        /// Month selector; its SelectedValue is the AY_KODU filter of the data source, the month
        /// passed to every voucher code lookup, and the month that bounds the date chooser.
        /// </summary>
        protected Dorlevel.WEB.UI.Common.RCMonthCode rcmcVoucher;
        
        protected Dorlevel.WEB.UI.RCLabel rclbVoucherID;
        
        /// <summary>
        /// Voucher code editor; VoucherCode_ValueChange left-pads what is typed to 15 characters
        /// with zeros before checking or loading a voucher.
        /// </summary>
        protected Dorlevel.WEB.UI.Editors.RCDBCodeEdit rcceVoucherCode;
        
        /// <summary>
        /// Button that refills the code with a freshly generated one; ArrangeComponents enables it
        /// only while the data source is in insert state.
        /// </summary>
        protected System.Web.UI.WebControls.ImageButton imgbtnGetLastVoucherCode;
        
        /// <summary>
        /// Lists pending working objects for this user and program under BusinessKey, restricted in
        /// DoFormCreate to waiting ones; its load and delete events drive the data source.
        /// </summary>
        protected ASP.nusercontrols_npcommon_objectpersistency_ascx ObjectPersistency;
        
        protected Dorlevel.WEB.UI.RCLabel rclbVoucherType;
        
        /// <summary>
        /// Voucher type choices; DoAddManualLanguageResource addresses Items[0] to Items[4], so the
        /// list must hold at least five items.
        /// </summary>
        protected Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblVoucherTypes;
        
        protected Dorlevel.WEB.UI.RCLabel rclbVoucherDate;
        
        /// <summary>
        /// Document date; ArrangeDefaultValues and PrepareNewDocumentWhenMonthChanged clamp its
        /// MinDate and MaxDate to the first and last day of the selected month.
        /// </summary>
        protected Dorlevel.WEB.UI.Editors.RCDateChooser rcdcVoucherDate;
        
        protected Dorlevel.WEB.UI.RCLabel rclbJournalItemNo;
        
        protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneJournalItemNo;
        
        protected System.Web.UI.HtmlControls.HtmlTableRow trJournalItemNo;
        
        protected Dorlevel.WEB.UI.RCLabel rclbUpdatedJournalItemNo;
        
        protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneUpdatedJournalItemNo;
        
        protected System.Web.UI.HtmlControls.HtmlTableRow trUpdatedJournalItemNo;
        
        protected Dorlevel.WEB.UI.RCLabel RCLabel14;
        
        protected Dorlevel.WEB.UI.Editors.RCMultiLineEdit rcmleInvNameEng;
        
        protected Dorlevel.WEB.UI.RCLabel RCLabel24;
        
        protected Dorlevel.WEB.UI.Editors.RCMultiLineEdit RCMultiLineEdit1;
        
        protected System.Web.UI.HtmlControls.HtmlTable HtmlTableCustomerCard1;
        
        protected Dorlevel.WEB.UI.Common.DGroup rcdgVoucherMaster;
        
        protected Dorlevel.WEB.UI.Container.RCPagePartView PVVoucherGeneral;
        
        protected ASP.nusercontrols_npcommon_infodisplay_ascx IDVoucherNo;
        
        protected ASP.nusercontrols_npcommon_infodisplay_ascx IDVoucherDate;
        
        protected ASP.nusercontrols_npcommon_infodisplay_ascx IDVoucherType;
        
        protected System.Web.UI.WebControls.Panel VIPanel;
        
        protected ASP.nusercontrols_nptemelset_accounting_voucheritems_ascx VI;
        
        protected Dorlevel.WEB.UI.Common.DGroup rcdgVoucherDetail;
        
        protected Dorlevel.WEB.UI.Container.RCPagePartView PVVoucherDetail;
        
        /// <summary>
        /// Switches between PVVoucherGeneral and PVVoucherDetail; OnAfterDataChange returns it to
        /// view 0 whenever a new record is started.
        /// </summary>
        protected Dorlevel.WEB.UI.Container.RCPagePartViewer PagePartViewer;
        
        /// <summary>
        /// Every warning and question modal is placed in this panel's ContentTemplateContainer.
        /// </summary>
        protected System.Web.UI.UpdatePanel upVoucherEntry;
        
        private const string CLOSE_ROUNDING = "CLOSEROUNDING";
        
        private const string SAVE_AND_NEW = "SAVE_AND_NEW";
        
        private const string CONTINUE_DOC = "CONTINUE_DOC";
        
        private const string CANCEL_OPERATION = "CANCELOP";
        
        /// <summary>
        /// DELETE_DOC and SAVE_DOC are posted by ShowUncompletedDocumentModal and matched in
        /// RaisePostBackEvent by case-sensitive Equals, unlike the other commands, which ignore
        /// case.
        /// </summary>
        private const string DELETE_DOC = "DELETE_DOC";
        
        private const string SAVE_DOC = "SAVE_DOC";
        
        /// <summary>
        /// Posted by the two buttons of ShowLegalJournalPrintedModal.
        /// </summary>
        private const string OPEN_PRINTEDDOC = "OPEN_PRINTEDDOC";
        
        private const string DONOT_OPEN_PRINTEDDOC = "DONOT_OPEN_PRINTEDDOC";
        
        /// <summary>
        /// Posted by the question in Voucher_SelectedIndexChanged; both lead to a fresh document
        /// for the newly chosen month, the first after deleting the working object.
        /// </summary>
        private const string DELETE_DOC_OPEN_NEW = "DELETE_DOC_OPEN_NEW";
        
        private const string SAVE_DOC_OPEN_NEW = "SAVE_DOC_OPEN_NEW";
        
        /// <summary>
        /// Plain field, so it resets every request; only CompleteVoucher sets it after its checks
        /// pass, and GetIsMessagePanelVisible reports it.
        /// </summary>
        private bool fShowMessagePanel = false;
        
        /// <summary>
        /// Set by SetData; while it is true, the first request skips the default new voucher in
        /// ArrangeComponents and the VI.DoNavigateNewRecord call in DoDataBind, so pushed data is
        /// not overwritten.
        /// </summary>
        private bool fIsDataConsumed = false;
        
        /// <summary>
        /// Accounting module parameters; assigned only in DoFormLoad, so GetNewVoucherCode relies
        /// on DoFormLoad having run earlier in the same request.
        /// </summary>
        private Dorlevel.DAL.Core.Accounting.MUHAPRMDAL fParamDAL;
        
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected new ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Joins module id, program id and the user's information key; with ModuleId 3, ProgramId 7
        /// and key K it yields VOUCHER_3_7_K. The same key goes to ObjectPersistency and
        /// ROPBusinessKey, so both look at the same working objects.
        /// </summary>
        private string BusinessKey {
            get {
                return string.Format("VOUCHER_{0}_{1}_{2}", this.ModuleId, this.ProgramId, this.LogonDetail.UserInformationKey);
            }
        }
        
        /// <summary>
        /// Month of the last browsed voucher, kept in ViewState; falls back to 127, the same value
        /// OnDataChange stores when a browse brings no row.
        /// </summary>
        private byte ActiveMonthCode {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<byte>(this.ViewState, "ActiveMonthCode", 127);
            }
            set {
                this.ViewState["ActiveMonthCode"] = value;
            }
        }
        
        /// <summary>
        /// MAS_FISNO of the last browsed row; when it is empty, the redirect URL handler leaves the
        /// URL untouched.
        /// </summary>
        private string ActiveVoucherNo {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "ActiveVoucherNo", string.Empty);
            }
            set {
                this.ViewState["ActiveVoucherNo"] = value;
            }
        }
        
        /// <summary>
        /// Guid of the working object behind the open document, kept in ViewState; written by
        /// OnAfterDataChange from ROPGuid and by VI's OnROPGuidChanged event.
        /// </summary>
        private System.Guid ActiveVoucherGuid {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<System.Guid>(this.ViewState, "ActiveVoucherGuid");
            }
            set {
                this.ViewState["ActiveVoucherGuid"] = value;
            }
        }
        
        private Dorlevel.DAL.Core.Accounting.MUHAPRMDAL ParamDAL {
            get {
                return this.fParamDAL;
            }
            set {
                this.fParamDAL = value;
            }
        }
        
        /// <summary>
        /// True once a working object exists for the open document; this is the test that makes
        /// month and code changes ask before leaving the document.
        /// </summary>
        private bool UncompletedDocument {
            get {
                return (Dorlevel.Core.RCCoreLib.Assigned(ActiveVoucherGuid) && !ActiveVoucherGuid.Equals(System.Guid.Empty));
            }
        }
        
        /// <summary>
        /// Message texts, each filled from a single InitLanguageResource call and held in ViewState
        /// so the modals raised on later postbacks still have their texts.
        /// </summary>
        private string LRLeavingUncompleteDoc {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "LRLeavingUncompleteDoc");
            }
            set {
                this.ViewState["LRLeavingUncompleteDoc"] = value;
            }
        }
        
        private string LRSaveDoc {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "LRSaveDoc");
            }
            set {
                this.ViewState["LRSaveDoc"] = value;
            }
        }
        
        private string LRDeleteDoc {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "LRDeleteDoc");
            }
            set {
                this.ViewState["LRDeleteDoc"] = value;
            }
        }
        
        private string LRCompleteDetailInfoToFinish {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "LRCompleteDetailInfoToFinish");
            }
            set {
                this.ViewState["LRCompleteDetailInfoToFinish"] = value;
            }
        }
        
        private string LRDocumentHasDifference {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "LRDocumentHasDifference");
            }
            set {
                this.ViewState["LRDocumentHasDifference"] = value;
            }
        }
        
        private string LRCompleteLetter {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "LRCompleteLetter");
            }
            set {
                this.ViewState["LRCompleteLetter"] = value;
            }
        }
        
        private string LRCompleteDifference {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "LRCompleteDifference");
            }
            set {
                this.ViewState["LRCompleteDifference"] = value;
            }
        }
        
        private string LRWarning {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "LRWarning");
            }
            set {
                this.ViewState["LRWarning"] = value;
            }
        }
        
        private string LRConfirmation {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "LRConfirmation");
            }
            set {
                this.ViewState["LRConfirmation"] = value;
            }
        }
        
        private string LRJournalPrinted {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "LRJournalPrinted");
            }
            set {
                this.ViewState["LRJournalPrinted"] = value;
            }
        }
        
        private string LRSaveAndOpenNew {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "LRSaveAndOpenNew");
            }
            set {
                this.ViewState["LRSaveAndOpenNew"] = value;
            }
        }
        
        private string LROpenPrintedDoc {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "LROpenPrintedDoc");
            }
            set {
                this.ViewState["LROpenPrintedDoc"] = value;
            }
        }
        
        private string LRDoNotOpenPrintedDoc {
            get {
                return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "LRDoNotOpenPrintedDoc");
            }
            set {
                this.ViewState["LRDoNotOpenPrintedDoc"] = value;
            }
        }
        
        /// <summary>
        /// Called from OnInit; both navigators share one validation group so either button
        /// validates the same editors.
        /// </summary>
        private void InitControlComponents() {
            // "VoucherRegistration" is the group name both navigators validate under; any editor
            // meant to block saving needs the same ValidationGroup.
            this.Navigator.ValidationGroup = "VoucherRegistration";
            this.FooterNavigator.ValidationGroup = "VoucherRegistration";
            this.rcceVoucherCode.CodeType = Dorlevel.WEB.UI.Editors.CodeTypes.VoucherCode;
        }
        
        /// <summary>
        /// Runs before each navigation so the data source sees the month selected in this request
        /// and the current working object.
        /// </summary>
        private void PrepareActiveDataSource() {
            this.ActiveDataSource.Filters = new Dorlevel.Database.SQLQuery.SQLCondition("AY_KODU", Dorlevel.Database.SQLQuery.SQLOperator.Equals, this.rcmcVoucher.SelectedValue);
            // An unassigned or empty guid becomes an empty ROPGuid; otherwise the guid text is
            // passed.
            this.ActiveDataSource.ROPGuid = ((!Dorlevel.Core.RCCoreLib.Assigned(ActiveVoucherGuid) || ActiveVoucherGuid.Equals(System.Guid.Empty)) ? string.Empty : ActiveVoucherGuid.ToString());
        }
        
        /// <summary>
        /// Called from OnPreRender, after all postback events, so the read-only display fields copy
        /// the final editor state; it also writes GetSelectedDate back to the date editor, turning
        /// an empty date into today's day within the selected month.
        /// </summary>
        private void ArrangeComponents() {
            // Only the first request, and only when SetData has not supplied a voucher, starts a
            // new voucher here.
            if (((this.IsPostBack == false) 
                        && (this.fIsDataConsumed == false))) {
                this.NavigateNewVoucher();
            }
            // 
            // rcdcVoucherDate
            // 
            this.rcdcVoucherDate.Value = this.GetSelectedDate();
            // 
            // trJournalItemNo
            // 
            bool IsProVersion = ((Dorlevel.Packages.PackageMajorVersionType)(this.Parameters["Common.PackageMajorVersion"])) == Dorlevel.Packages.PackageMajorVersionType.PRO;
            // The cast assumes Parameters holds a package major version value under this key; PRO
            // hides both editable journal number rows.
            this.trUpdatedJournalItemNo.Visible = this.trJournalItemNo.Visible = !IsProVersion;
            // 
            // trIDJournalItemNo
            // 
            this.trIDUpdatedJournalItemNo.Visible = this.trIDJournalItemNo.Visible = !IsProVersion;
            // 
            // IDJournalItemNo
            // 
            this.IDJournalItemNo.Caption = this.rclbJournalItemNo.Text;
            this.IDJournalItemNo.Value = this.rcneJournalItemNo.Value.ToString();
            // 
            // IDUpdatedJournalItemNo
            // 
            this.IDUpdatedJournalItemNo.Caption = this.rclbUpdatedJournalItemNo.Text;
            this.IDUpdatedJournalItemNo.Value = this.rcneUpdatedJournalItemNo.Value.ToString();
            // 
            // LastVoucherCode
            // 
            this.LastVoucherCode.Caption = this.rclbLastVoucherCode.Text;
            // 
            // LastVoucherDate
            // 
            this.LastVoucherDate.Caption = this.rclbLastVoucherDate.Text;
            // 
            // VIPanel
            // 
            this.VIPanel.Visible = !(this.PagePartViewer.DisplayMode == PagePartViewerDisplayMode.EntirePage);
            // 
            // IDVoucherNo
            // 
            this.IDVoucherNo.Caption = this.rclbVoucherID.Text;
            // The display copies the editor text, so it shows the padded code set by
            // VoucherCode_ValueChange.
            this.IDVoucherNo.Value = this.rcceVoucherCode.Text;
            // 
            // IDVoucherDate
            // 
            this.IDVoucherDate.Caption = this.rclbVoucherDate.Text;
            this.IDVoucherDate.Value = this.rcdcVoucherDate.Text;
            // 
            // IDVoucherType
            // 
            this.IDVoucherType.Caption = this.rclbVoucherType.Text;
            // Empty text when no voucher type is selected.
            this.IDVoucherType.Value = (Dorlevel.Core.RCCoreLib.Assigned(this.rcrblVoucherTypes.SelectedItem) ? this.rcrblVoucherTypes.SelectedItem.Text : "");
            // 
            // imgbtnGetLastVoucherCode
            // 
            this.imgbtnGetLastVoucherCode.Enabled = (this.ActiveDataSource.DataState == Dorlevel.Database.RCDataState.dsInsert);
        }
        
        /// <summary>
        /// Returns 0 when the month selector value is not a byte, for example empty text, "abc" or
        /// "300".
        /// </summary>
        private byte GetSelectedMonth() {
            byte value;
            if ((byte.TryParse(this.rcmcVoucher.SelectedValue, out value) == true)) {
                return value;
            }
            else {
                return 0;
            }
        }
        
        /// <summary>
        /// With no date entered, it builds a date in the current calendar year, in the selected
        /// month, keeping today's day but capped at the month length: on the 31st with month 4
        /// selected it returns April 30.
        /// </summary>
        private System.DateTime GetSelectedDate() {
            if ((Dorlevel.Core.RCCoreLib.Assigned(this.rcdcVoucherDate.Value) == true)) {
                return System.Convert.ToDateTime(this.rcdcVoucherDate.Value);
            }
            else {
                // Boş ise seçili ay'ın bugünkü gün.
                int month = this.GetSelectedMonth();
                return new System.DateTime(System.DateTime.Today.Year, month, System.Math.Min(System.DateTime.Today.Day, System.DateTime.DaysInMonth(System.DateTime.Today.Year, month)));
            }
        }
        
        private void NavigateNew() {
            this.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.dbInsert);
        }
        
        private void Navigate(params object[] pkValues) {
            this.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.dbLoad, pkValues);
        }
        
        /// <summary>
        /// Picks one of three numbering schemes from the module parameters, checking day-based
        /// numbering before branch-based numbering and falling back to normal numbering. Each
        /// branch asks for the next code and the newest existing code, then the newest code's date,
        /// and writes both to the LastVoucher displays as a side effect. Only the new code is
        /// returned.
        /// </summary>
        private string GetNewVoucherCode() {
            string newCode = string.Empty;
            string lastCode;
            System.DateTime lastDate;
            if ((this.ParamDAL.DayBVouchNum == Dorlevel.DAL.Common.YesNo.Yes)) {
                // Day-based numbering passes the selected month and the day of GetSelectedDate, so
                // day 15 of month 3 sends 3 and 15.
                newCode = ((string)(this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUHMAS_DM, "GetVoucherCodeAsDayBased", this.GetSelectedMonth(), ((byte)(this.GetSelectedDate().Day)))));
                lastCode = ((string)(this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUHMAS_DM, "GetLastVoucherCodeAsDayBased", this.GetSelectedMonth(), ((byte)(this.GetSelectedDate().Day)))));
                this.LastVoucherCode.Value = lastCode;
                lastDate = ((System.DateTime)(this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUHMAS_DM, "GetLastVoucherDate", lastCode, this.GetSelectedMonth())));
                // A returned date not later than DateTime.MinValue is taken as no previous voucher
                // and shown as 00.00.0000.
                this.LastVoucherDate.Value = ((lastDate > System.DateTime.MinValue) 
                            ? lastDate.ToString("dd.MM.yyyy") : "00.00.0000");
            }
            else {
                if ((this.ParamDAL.BranchBasedVchrNumberingEnum == Dorlevel.DAL.Common.YesNo.Yes)) {
                    newCode = ((string)(this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUHMAS_DM, "GetVoucherCodeAsBranchBased", this.GetSelectedMonth())));
                    lastCode = ((string)(this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUHMAS_DM, "GetLastVoucherCodeAsBranchBased", this.GetSelectedMonth())));
                    this.LastVoucherCode.Value = lastCode;
                    lastDate = ((System.DateTime)(this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUHMAS_DM, "GetLastVoucherDate", lastCode, this.GetSelectedMonth())));
                    this.LastVoucherDate.Value = ((lastDate > System.DateTime.MinValue) 
                                ? lastDate.ToString("dd.MM.yyyy") : "00.00.0000");
                }
                else {
                    newCode = ((string)(this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUHMAS_DM, "GetVoucherCodeAsNormal", this.GetSelectedMonth())));
                    lastCode = ((string)(this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUHMAS_DM, "GetLastVoucherCodeAsNormal", this.GetSelectedMonth())));
                    this.LastVoucherCode.Value = lastCode;
                    lastDate = ((System.DateTime)(this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUHMAS_DM, "GetLastVoucherDate", lastCode, this.GetSelectedMonth())));
                    this.LastVoucherDate.Value = ((lastDate > System.DateTime.MinValue) 
                                ? lastDate.ToString("dd.MM.yyyy") : "00.00.0000");
                }
            }
            return newCode;
        }
        
        /// <summary>
        /// Used when the month changes. Code, month and date are read before the insert navigation
        /// because ArrangeDefaultValues, wired to the insert data change, rewrites the editors;
        /// afterwards they are put back and the date range is reset to the chosen month.
        /// </summary>
        private void PrepareNewDocumentWhenMonthChanged() {
            string code = this.GetNewVoucherCode();
            int month = this.GetSelectedMonth();
            System.DateTime docDate = this.GetSelectedDate();
            this.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.dbInsert);
            this.VI.DoNavigateNewRecord();
            this.rcmcVoucher.SelectedValue = month.ToString();
            this.rcceVoucherCode.Value = code;
            this.rcdcVoucherDate.MaxDate = new System.DateTime(docDate.Year, month, System.DateTime.DaysInMonth(docDate.Year, month));
            this.rcdcVoucherDate.MinDate = new System.DateTime(docDate.Year, month, 1);
            // Clamps the day to the month length, so moving from day 31 to month 2 of a non-leap
            // year gives day 28.
            this.rcdcVoucherDate.Value = new System.DateTime(docDate.Year, month, System.Math.Min(docDate.Day, System.DateTime.DaysInMonth(docDate.Year, month)));
        }
        
        /// <summary>
        /// Clearing the guid first makes PrepareActiveDataSource pass an empty ROPGuid, so the
        /// insert does not continue the previous working object.
        /// </summary>
        private void NavigateNewVoucher() {
            this.ActiveVoucherGuid = System.Guid.Empty;
            this.PrepareActiveDataSource();
            this.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.dbInsert);
            // Bos döküman için Kontrol edilmiyor.
            // Redirect gerektirmemesi için state gereksinimi.
            this.VI.DoSetROPGuid(string.Empty);
            this.VI.DoNavigateNewRecord();
        }
        
        /// <summary>
        /// Requests 13 resources and maps the returned array by position, so adding, removing or
        /// reordering an entry means changing both lists in step.
        /// </summary>
        private void InitLanguageResource() {
            System.Collections.Generic.List<Dorlevel.Core.LanguageResource> toLanguageResources = new System.Collections.Generic.List<Dorlevel.Core.LanguageResource>();
            toLanguageResources.Add(new Dorlevel.Core.LanguageResource(12, 2256));
            toLanguageResources.Add(new Dorlevel.Core.LanguageResource(12, 2257));
            toLanguageResources.Add(new Dorlevel.Core.LanguageResource(12, 2258));
            toLanguageResources.Add(new Dorlevel.Core.LanguageResource(12, 2259));
            toLanguageResources.Add(new Dorlevel.Core.LanguageResource(187));
            toLanguageResources.Add(new Dorlevel.Core.LanguageResource(1934));
            toLanguageResources.Add(new Dorlevel.Core.LanguageResource(4474));
            toLanguageResources.Add(new Dorlevel.Core.LanguageResource(4475));
            toLanguageResources.Add(new Dorlevel.Core.LanguageResource(4476));
            toLanguageResources.Add(new Dorlevel.Core.LanguageResource(12, 2264));
            toLanguageResources.Add(new Dorlevel.Core.LanguageResource(4477));
            toLanguageResources.Add(new Dorlevel.Core.LanguageResource(1558));
            toLanguageResources.Add(new Dorlevel.Core.LanguageResource(1559));
            string[] res = Dorlevel.Core.LanguageContext.GetResources(this.LogonDetail, toLanguageResources);
            this.LRCompleteDetailInfoToFinish = res[0];
            this.LRDocumentHasDifference = res[1];
            this.LRCompleteLetter = res[2];
            this.LRCompleteDifference = res[3];
            this.LRWarning = res[4];
            this.LRConfirmation = res[5];
            this.LRLeavingUncompleteDoc = res[6];
            this.LRDeleteDoc = res[7];
            this.LRSaveDoc = res[8];
            this.LRJournalPrinted = res[9];
            this.LRSaveAndOpenNew = res[10];
            this.LROpenPrintedDoc = res[11];
            this.LRDoNotOpenPrintedDoc = res[12];
        }
        
        /// <summary>
        /// Filters are cleared so the load by primary key, month plus voucher code, is not narrowed
        /// by the month filter set in PrepareActiveDataSource.
        /// </summary>
        private void ActivateDataSource(byte monthCode, string voucherCode) {
            this.ActiveDataSource.Filters = null;
            this.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.dbLoad, monthCode, voucherCode);
            // VI is moved to the same month and voucher code as the header.
            this.VI.DoNavigateCurrentByPK(monthCode, voucherCode);
        }
        
        /// <summary>
        /// Fills a new header row. On the first request it first resets the date and month to
        /// today; then it writes the month and a generated code into the row and bounds the date
        /// chooser to that month.
        /// </summary>
        private void ArrangeDefaultValues(System.Data.DataRow row) {
            if ((this.IsPostBack == false)) {
                // tarih 
                this.rcdcVoucherDate.Value = System.DateTime.Today;
                // ay kodu
                this.rcmcVoucher.SelectedValue = System.DateTime.Today.Month.ToString();
            }
            int month = this.GetSelectedMonth();
            System.DateTime docDate = this.GetSelectedDate();
            row["AY_KODU"] = month;
            // GetNewVoucherCode also refreshes the last voucher code and date displays as part of
            // preparing the row.
            row["MAS_FISNO"] = this.GetNewVoucherCode();
            this.rcdcVoucherDate.MaxDate = new System.DateTime(docDate.Year, month, System.DateTime.DaysInMonth(docDate.Year, month));
            this.rcdcVoucherDate.MinDate = new System.DateTime(docDate.Year, month, 1);
            this.rcdcVoucherDate.Value = new System.DateTime(docDate.Year, month, System.Math.Min(docDate.Day, System.DateTime.DaysInMonth(docDate.Year, month)));
        }
        
        /// <summary>
        /// For a browsed row, takes the document date from the VoucherDetail column when it holds a
        /// found record, keeping only year, month and day.
        /// </summary>
        private void ArrangeValues(System.Data.DataRow row) {
            if (((Dorlevel.Core.RCCoreLib.Assigned(row) == true) 
                        && (row["VoucherDetail"] is System.DBNull == false))) {
                Dorlevel.DAL.Core.Accounting.MuhFisEkrGridDAL voucherDetail = row["VoucherDetail"] as Dorlevel.DAL.Core.Accounting.MuhFisEkrGridDAL;
                if (((Dorlevel.Core.RCCoreLib.Assigned(voucherDetail) == true) 
                            && (voucherDetail.Found == true))) {
                    this.rcdcVoucherDate.Value = new System.DateTime(voucherDetail.Date.Year, voucherDetail.Date.Month, voucherDetail.Date.Day);
                }
            }
        }
        
        /// <summary>
        /// Commit is only final after two checks, each of which shows a warning and returns with
        /// the document left open: the document must have items, then it must have no rounding
        /// difference. Passing both shows the message panel, applies the document and starts a new
        /// one.
        /// </summary>
        private void CompleteVoucher() {
            if ((this.UIObject.DocumentHasItem(ActiveVoucherGuid.ToString()) == false)) {
                Dorlevel.WEB.UI.WebModal.ShowWarning(this.upVoucherEntry.ContentTemplateContainer, this.LRWarning, this.LRCompleteDetailInfoToFinish);
                return;
            }
            if ((this.UIObject.CheckRoundingDifference(ActiveVoucherGuid.ToString()) == true)) {
                Dorlevel.WEB.UI.WebModal.ShowWarning(this.upVoucherEntry.ContentTemplateContainer, this.LRWarning, this.LRDocumentHasDifference);
                return;
            }
            this.fShowMessagePanel = true;
            this.PrepareActiveDataSource();
            // Applied only after PrepareActiveDataSource has loaded the current month and guid
            // into the data source.
            this.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.dbApply);
            // Close document.
            this.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.dbInsert);
            this.VI.DoNavigateNewRecord();
        }
        
        /// <summary>
        /// Sets the validation group and code type during Init, before postback data and events are
        /// processed.
        /// </summary>
        protected override void OnInit(System.EventArgs e) {
            base.OnInit(e);
            this.InitControlComponents();
        }
        
        /// <summary>
        /// Loads the message texts, keys the persistency list to this user and program, and starts
        /// the month selector on the current month.
        /// </summary>
        protected override void DoFormCreate(object sender, System.EventArgs e) {
            base.DoFormCreate(sender, e);
            this.InitLanguageResource();
            // 
            // ObjectPersistency
            // 
            this.ObjectPersistency.BusinessKey = this.BusinessKey;
            this.ObjectPersistency.DataSelectionType = DataSelectionTypes.OnlyWaiting;
            // 
            // rcmcVoucher
            // 
            this.rcmcVoucher.SelectedValue = System.DateTime.Today.Month.ToString();
        }
        
        /// <summary>
        /// Handlers are attached on every load because the control is rebuilt each request. The
        /// module parameters are fetched first so later code generation in this request can use
        /// them; the as-cast leaves ParamDAL null when another type comes back.
        /// </summary>
        protected override void DoFormLoad(object sender, System.EventArgs e) {
            base.DoFormLoad(sender, e);
            this.ParamDAL = (Dorlevel.WEB.ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(this.LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUH_PARAM) as Dorlevel.DAL.Core.Accounting.MUHAPRMDAL);
            // 
            // ActiveDataSource
            // 
            this.ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Accounting.VOUCHER_EDM;
            this.ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.Accounting.VOUCHER_PROCESSOR;
            this.ActiveDataSource.ROPBusinessKey = this.BusinessKey;
            // After update or insert the data source stays on the saved record; after delete it
            // moves to a new record.
            this.ActiveDataSource.AfterUpdateOperation = Dorlevel.Database.AfterUpdateOpr.Keep;
            this.ActiveDataSource.AfterInsertOperation = Dorlevel.Database.AfterInsertOpr.Keep;
            this.ActiveDataSource.AfterDeleteOperation = Dorlevel.Database.AfterDeleteOpr.NewRecord;
            // OnBeforeInvoke extends the call parameters, OnDataChange fills or reads the header
            // row, OnAfterDataChange syncs the guid, and OnGetPostDataTable adds the date to
            // posted data.
            this.ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(this.ActiveDataSource_OnBeforeInvoke);
            this.ActiveDataSource.OnDataChange += new OnDataChange(this.ActiveDataSource_OnDataChange);
            this.ActiveDataSource.OnAfterDataChange += new OnDataChange(this.ActiveDataSource_OnAfterDataChange);
            this.ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(this.ActiveDataSource_OnGetPostDataTable);
            // 
            // FooterNavigator
            // 
            this.FooterNavigator.OnAfterNavigate += new AfterNavigationHandler(this.NavigatorOperation_OnAfterNavigate);
            // 
            // Navigator
            // 
            this.Navigator.OnAfterNavigate += new AfterNavigationHandler(this.NavigatorOperation_OnAfterNavigate);
            // 
            // FooterNavigator
            // 
            this.FooterNavigator.OnBeforeNavigate += new BeforeNavigationHandler(this.NavigatorOperation_OnBeforeNavigate);
            // 
            // Navigator
            // 
            this.Navigator.OnBeforeNavigate += new BeforeNavigationHandler(this.NavigatorOperation_OnBeforeNavigate);
            // 
            // VI
            // 
            this.VI.OnROPGuidChanged += new Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.OnROPGuidChangedHandler(this.VoucherItems_OnROPGuidChanged);
            // VI asks for the document date through this event and requests a working object
            // through the next one.
            this.VI.OnGetVoucherItemInfo += new GetVoucherItemInfoHandler(this.VoucherEntry_OnGetVoucherItemInfoHandler);
            this.VI.OnCreateVoucherROPObject += new CreateVoucherROPObjectHandler(this.VoucherEntry_OnCreateVoucherROPObject);
            // 
            // ObjectPersistency
            // 
            this.ObjectPersistency.BusinessKey = this.BusinessKey;
            // Loading a waiting object resumes it; deleting the one that is open starts a new
            // voucher.
            this.ObjectPersistency.OnLoadPersistentObject += new global::ObjectPersistency.LoadPersistentObjectHandler(this.ObjectPersistency_OnLoadPersistentObject);
            this.ObjectPersistency.OnDeletePersistentObject += new global::ObjectPersistency.DeletePersistentObjectHandler(this.ObjectPersistency_OnDeletePersistentObject);
            // 
            // PagePartViewer
            // 
            this.PagePartViewer.OnChangingView += new OnChangingViewHandler(this.PagePartViewer_OnChangingView);
            // Supplies the URL that opens the current voucher as a found record.
            this.PagePartViewer.OnGettingRedirectUrl += new OnGettingRedirectUrlHandler(this.PagePartViewer_OnGettingRedirectUrl);
            // 
            // rcceVoucherCode
            // 
            this.rcceVoucherCode.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(this.rcceVoucherCode_OnLookUpFilter);
            // Input focus starts on the month selector.
            ScriptManager.GetCurrent(this.Page).SetFocus(this.rcmcVoucher);
        }
        
        /// <summary>
        /// Leaves e.RedirectUrl unchanged while a new record is being entered or no voucher number
        /// has been browsed; otherwise it builds a find-record URL keyed by the voucher code and
        /// month.
        /// </summary>
        private void PagePartViewer_OnGettingRedirectUrl(object sender, Dorlevel.WEB.UI.Container.GettingRedirectUrlArgs e) {
            // Acilan documenta gitmek icin
            System.Collections.Hashtable keys = new System.Collections.Hashtable();
            if (((this.ActiveDataSource.DataState == Dorlevel.Database.RCDataState.dsInsert) 
                        || (Dorlevel.Core.RCCoreLib.Assigned(this.ActiveVoucherNo) == false))) {
                return;
            }
            // Acik olan documentin kod ve ay kodu gider;
            keys.Add(Dorlevel.Catalog.Catalogs.Code.Core.Account.VOUCHER_CODE, this.ActiveVoucherNo);
            // The month comes from the selector, not from ActiveMonthCode.
            keys.Add(Dorlevel.Catalog.Catalogs.Code.Core.Account.ConsumeKeys.VoucherMonthCode, this.GetSelectedMonth());
            e.RedirectUrl = Dorlevel.WEB.UI.CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Core.Account.VOUCHER_CODE, this.LogonDetail, keys);
        }
        
        /// <summary>
        /// Acts only in browse state: it commits the header to create a working object and hands
        /// back ActiveVoucherGuid as it stands after the commit. In any other state CreatedUniqueID
        /// is left unset.
        /// </summary>
        private void VoucherEntry_OnCreateVoucherROPObject(CreateVoucherROPObjectEventArgs args) {
            if ((this.ActiveDataSource.DataState == Dorlevel.Database.RCDataState.dsBrowse)) {
                this.PrepareActiveDataSource();
                this.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.dbCommit);
                args.CreatedUniqueID = this.ActiveVoucherGuid.ToString();
            }
        }
        
        private void rcceVoucherCode_OnLookUpFilter(Dorlevel.WEB.UI.Common.LookUpFilterEventArgs args) {
            Dorlevel.Database.SQLQuery.SQLAndGroup fi = new Dorlevel.Database.SQLQuery.SQLAndGroup();
            // Lookup is limited to the logon's package segment value, converted to Int16 as the
            // branch code, and to the selected month converted to byte.
            fi.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("SUBE_KODU", Dorlevel.Database.SQLQuery.SQLOperator.Equals, System.Convert.ToInt16(((Dorlevel.Core.UI.IBusinessControlContainer)(Dorlevel.WEB.RCWEBCoreLib.AsRCPage(this.Page))).LogonDetail.PackageSegmentValue)));
            fi.Filters.Add(new Dorlevel.Database.SQLQuery.SQLCondition("AY_KODU", Dorlevel.Database.SQLQuery.SQLOperator.Equals, System.Convert.ToByte(this.rcmcVoucher.SelectedValue)));
            args.Filter = fi;
        }
        
        protected void GetLastVoucherCode_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            // Also refreshes the last voucher code and date displays.
            this.rcceVoucherCode.Value = this.GetNewVoucherCode();
        }
        
        protected override void DoDataBind() {
            base.DoDataBind();
            // Same first-request rule as ArrangeComponents: without data from SetData, VI is told
            // to start a new record.
            if (((this.IsPostBack == false) 
                        && (this.fIsDataConsumed == false))) {
                this.VI.DoNavigateNewRecord();
            }
        }
        
        protected override void DoAddManualLanguageResource(object sender, System.EventArgs e) {
            base.DoAddManualLanguageResource(sender, e);
            // Views and groups take captions from language resources; the voucher type items are
            // set by index, 0 through 4.
            this.LangBag.AddControlPropRes(this.PVVoucherGeneral, new Dorlevel.Core.LanguageResource(12, 619), "Caption");
            this.LangBag.AddControlPropRes(this.PVVoucherDetail, new Dorlevel.Core.LanguageResource(12, 620), "Caption");
            this.LangBag.AddControlPropRes(this.rcdgVoucherMaster, new Dorlevel.Core.LanguageResource(12, 619), "GroupCaption");
            this.LangBag.AddControlPropRes(this.rcdgVoucherDetail, new Dorlevel.Core.LanguageResource(12, 527), "GroupCaption");
            this.LangBag.AddControlPropRes(this.rclbLastVoucherCode, new Dorlevel.Core.LanguageResource(12, 530), "Text");
            this.LangBag.AddControlPropRes(this.rclbLastVoucherDate, new Dorlevel.Core.LanguageResource(12, 531), "Text");
            this.LangBag.AddControlPropRes(this.rclbVoucherDate, new Dorlevel.Core.LanguageResource(12, 533), "Text");
            this.LangBag.AddObjectPropRes(this.rcrblVoucherTypes.Items[0], new Dorlevel.Core.LanguageResource(12, 704), "Text");
            this.LangBag.AddObjectPropRes(this.rcrblVoucherTypes.Items[1], new Dorlevel.Core.LanguageResource(12, 702), "Text");
            this.LangBag.AddObjectPropRes(this.rcrblVoucherTypes.Items[2], new Dorlevel.Core.LanguageResource(12, 703), "Text");
            this.LangBag.AddObjectPropRes(this.rcrblVoucherTypes.Items[3], new Dorlevel.Core.LanguageResource(12, 2082), "Text");
            this.LangBag.AddObjectPropRes(this.rcrblVoucherTypes.Items[4], new Dorlevel.Core.LanguageResource(12, 1359), "Text");
        }
        
        protected override void OnPreRender(System.EventArgs e) {
            base.OnPreRender(e);
            // Runs after all events, so the displays mirror the final values.
            this.ArrangeComponents();
        }
        
        protected override bool GetIsMessagePanelVisible() {
            // True only in the request where CompleteVoucher passed its checks, since the field is
            // not kept across requests.
            return this.fShowMessagePanel;
        }
        
        /// <summary>
        /// Month change. With an uncompleted document it only asks whether to delete it or keep it;
        /// either answer posts back a command that opens a new document for the newly chosen month.
        /// Otherwise a new document for that month is prepared at once and focus moves to the
        /// voucher types.
        /// </summary>
        protected void Voucher_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.UncompletedDocument == true)) {
                // Question
                Dorlevel.WEB.UI.WebModal.ShowQuestion(this.upVoucherEntry.ContentTemplateContainer, this.LRConfirmation, this.LRLeavingUncompleteDoc, new Button() {
                            ID = "ok", 
                            Text = this.LRDeleteDoc, 
                            CausesValidation = false
                }, new Button() {
                            ID = "cancel", 
                            Text = this.LRSaveDoc, 
                            CausesValidation = false
                }, this.Page.ClientScript.GetPostBackEventReference(this, DELETE_DOC_OPEN_NEW), this.Page.ClientScript.GetPostBackEventReference(this, SAVE_DOC_OPEN_NEW));
                return;
            }
            this.PrepareNewDocumentWhenMonthChanged();
            ScriptManager.GetCurrent(this.Page).SetFocus(this.rcrblVoucherTypes);
        }
        
        /// <summary>
        /// Same question as the month change, but its commands, DELETE_DOC and SAVE_DOC, go on to
        /// load or prepare the voucher code typed by the user rather than a fresh month document.
        /// </summary>
        private void ShowUncompletedDocumentModal() {
            Dorlevel.WEB.UI.WebModal.ShowQuestion(this.upVoucherEntry.ContentTemplateContainer, this.LRConfirmation, this.LRLeavingUncompleteDoc, new Button() {
                        ID = "ok", 
                        Text = this.LRDeleteDoc, 
                        CausesValidation = false
            }, new Button() {
                        ID = "cancel", 
                        Text = this.LRSaveDoc, 
                        CausesValidation = false
            }, this.Page.ClientScript.GetPostBackEventReference(this, DELETE_DOC), this.Page.ClientScript.GetPostBackEventReference(this, SAVE_DOC));
        }
        
        /// <summary>
        /// Asks whether to open a voucher whose legal journal was already printed; the answers post
        /// OPEN_PRINTEDDOC or DONOT_OPEN_PRINTEDDOC.
        /// </summary>
        private void ShowLegalJournalPrintedModal() {
            Dorlevel.WEB.UI.WebModal.ShowQuestion(this.upVoucherEntry.ContentTemplateContainer, this.LRConfirmation, this.LRJournalPrinted, new Button() {
                        ID = "ok", 
                        Text = this.LROpenPrintedDoc, 
                        CausesValidation = false
            }, new Button() {
                        ID = "cancel", 
                        Text = this.LRDoNotOpenPrintedDoc, 
                        CausesValidation = false
            }, this.Page.ClientScript.GetPostBackEventReference(this, OPEN_PRINTEDDOC), this.Page.ClientScript.GetPostBackEventReference(this, DONOT_OPEN_PRINTEDDOC));
        }
        
        /// <summary>
        /// Code change. After padding, an existing voucher is loaded unless an uncompleted document
        /// forces the leave question or a printed legal journal forces the print question. For a
        /// code with no voucher, the same uncompleted question applies; otherwise a browsed record
        /// is replaced by a new voucher, and in insert state nothing is reloaded.
        /// </summary>
        protected void VoucherCode_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e) {
            string newCode = e.Value.ToString().Trim();
            // Pads to 15 characters with zeros, so "123" becomes "000000000000123"; input of 15 or
            // more characters stays as it is.
            newCode = newCode.PadLeft(15, '0');
            byte month = this.GetSelectedMonth();
            if ((Dorlevel.Core.RCCoreLib.Assigned(newCode) == true)) {
                if ((this.UIObject.CheckVoucher(month, newCode) == true)) {
                    if ((this.UncompletedDocument == true)) {
                        this.ShowUncompletedDocumentModal();
                    }
                    else {
                        if ((this.UIObject.CheckLegalJournalPrinted(month, newCode) == true)) {
                            this.ShowLegalJournalPrintedModal();
                        }
                        else {
                            // Loads header and VI by month and padded code.
                            this.ActivateDataSource(month, newCode);
                        }
                    }
                }
                else {
                    // Burda eski bi document var ise onu acmıyacaz.
                    if ((this.UncompletedDocument == true)) {
                        this.ShowUncompletedDocumentModal();
                    }
                    else {
                        // Dataa ihtiyac yok, sadece ekrani temizlicez
                        if ((this.ActiveDataSource.DataState == Dorlevel.Database.RCDataState.dsBrowse)) {
                            // Document'i create etmek lazim
                            this.NavigateNewVoucher();
                        }
                    }
                }
            }
            // Writes the padded code back last, so it survives the NavigateNewVoucher reset above.
            this.rcceVoucherCode.Value = newCode;
        }
        
        protected void ContinueDetail_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e) {
            // Switches to the detail view without saving.
            this.PagePartViewer.SetActiveView(this.PVVoucherDetail);
        }
        
        private void NavigatorOperation_OnBeforeNavigate(Dorlevel.Database.DBNavigation navigationType) {
            // Each navigation starts from the current month filter and guid.
            this.PrepareActiveDataSource();
        }
        
        /// <summary>
        /// Dispatches on the navigation just done: commit runs CompleteVoucher, moves reposition VI
        /// on the browsed voucher, insert starts a new VI record, and delete applies the change and
        /// opens a new voucher. Other navigation types do nothing here.
        /// </summary>
        private void NavigatorOperation_OnAfterNavigate(Dorlevel.Database.DBNavigation navigationType) {
            switch (navigationType) {
                case Dorlevel.Database.DBNavigation.dbCommit:
                    // Complete normal document commit.
                    this.CompleteVoucher();
                    break;
                case Dorlevel.Database.DBNavigation.dbFirst:
                case Dorlevel.Database.DBNavigation.dbKeep:
                case Dorlevel.Database.DBNavigation.dbNext:
                case Dorlevel.Database.DBNavigation.dbPrior:
                    // ActiveMonthCode and ActiveVoucherNo are written by
                    // ActiveDataSource_OnDataChange when a row is browsed.
                    this.VI.DoNavigateCurrentByPK(this.ActiveMonthCode, this.ActiveVoucherNo);
                    break;
                case Dorlevel.Database.DBNavigation.dbInsert:
                    this.VI.DoNavigateNewRecord();
                    break;
                case Dorlevel.Database.DBNavigation.dbDelete:
                    this.PrepareActiveDataSource();
                    this.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.dbApply);
                    // After the apply, a new voucher is started right away.
                    this.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.dbInsert);
                    this.VI.DoNavigateNewRecord();
                    break;
            }
        }
        
        private void VoucherItems_OnROPGuidChanged(Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.ROPGuidChangedEventArgs args) {
            // Keeps the header's working-object guid in step with the one VI reports.
            this.ActiveVoucherGuid = args.ROPGuid;
        }
        
        private void PagePartViewer_OnChangingView(object sender, Dorlevel.WEB.UI.Container.ChangingViewEventArgs e) {
        }
        
        private void VoucherEntry_OnGetVoucherItemInfoHandler(GetVoucherItemInfoEventArgs args) {
            // The cast expects the date editor to hold a DateTime.
            args.DocumentDate = ((System.DateTime)(this.rcdcVoucherDate.Value));
        }
        
        /// <summary>
        /// On insert, defaults go into the first row; on browse, the date, voucher number and month
        /// are read from it. An empty or missing table gives a null row, and on browse an empty
        /// number and month 127.
        /// </summary>
        private void ActiveDataSource_OnDataChange(Dorlevel.Database.RCDataState currentState, System.Data.DataTable dataTable) {
            switch (currentState) {
                case Dorlevel.Database.RCDataState.dsInsert:
                    this.ArrangeDefaultValues(((Dorlevel.Core.RCCoreLib.Assigned(dataTable) == false) 
                                    || (dataTable.Rows.Count <= 0)) ? null : dataTable.Rows[0]);
                    break;
                case Dorlevel.Database.RCDataState.dsBrowse:
                    this.ArrangeValues(((Dorlevel.Core.RCCoreLib.Assigned(dataTable) == false) 
                                    || (dataTable.Rows.Count <= 0)) ? null : dataTable.Rows[0]);
                    this.ActiveVoucherNo = ((Dorlevel.Core.RCCoreLib.Assigned(dataTable) 
                                && (dataTable.Rows.Count > 0)) 
                                ? dataTable.Rows[0]["MAS_FISNO"].ToString() : string.Empty);
                    // The month is converted through its string form, so any numeric column type
                    // that fits a byte is accepted.
                    this.ActiveMonthCode = ((Dorlevel.Core.RCCoreLib.Assigned(dataTable) 
                                && (dataTable.Rows.Count > 0)) 
                                ? System.Convert.ToByte(dataTable.Rows[0]["AY_KODU"].ToString()) : ((byte)(127)));
                    break;
            }
        }
        
        private void ActiveDataSource_OnBeforeInvoke(Dorlevel.Database.DBNavigation dbNavigation, System.Collections.Hashtable allParams) {
            // Every invoke carries a MemberName entry; Hashtable.Add throws if the key is already
            // there.
            allParams.Add("MemberName", "");
        }
        
        private void ActiveDataSource_OnAfterDataChange(Dorlevel.Database.RCDataState currentState, System.Data.DataTable dataTable) {
            // The guid is rebuilt from ROPGuid after every data change, so it follows whichever
            // working object the data source now points at.
            if ((Dorlevel.Core.RCCoreLib.Assigned(this.ActiveDataSource.ROPGuid) == true)) {
                // The Guid constructor throws FormatException if ROPGuid is not guid text.
                this.ActiveVoucherGuid = new System.Guid(this.ActiveDataSource.ROPGuid);
            }
            else {
                this.ActiveVoucherGuid = System.Guid.Empty;
            }
            // On insert the viewer goes back to the first view, as the comment below explains.
            if ((currentState == Dorlevel.Database.RCDataState.dsInsert)) {
                // Formun acilirken diger tarafa gecmis olmamasi icin
                this.PagePartViewer.SetActiveView(0);
            }
        }
        
        private void ActiveDataSource_OnGetPostDataTable(System.Collections.Hashtable AdditionalColumnsAndValues) {
            // Posted header data also carries the date editor value as VOUCHER_DATE.
            AdditionalColumnsAndValues["VOUCHER_DATE"] = this.rcdcVoucherDate.Value;
        }
        
        private void ObjectPersistency_OnDeletePersistentObject(System.Guid objectID) {
            // Only a deletion of the working object that is open resets the screen to a new
            // voucher.
            if (((Dorlevel.Core.RCCoreLib.Assigned(this.ActiveVoucherGuid) == true) 
                        && (objectID == this.ActiveVoucherGuid))) {
                this.NavigateNewVoucher();
            }
        }
        
        private void ObjectPersistency_OnLoadPersistentObject(System.Guid objectID) {
            // ROPGuid is set before the load so the load resumes that waiting object.
            this.ActiveDataSource.ROPGuid = objectID.ToString();
            this.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.dbLoad);
            // Burda CompleteCheck yapılmıyor, cunku gelenin zatan dolu olmadigini biliyoruz.
            // Bastirildiktan sonra tekrar yeni document olusturlurken onceden birsey setlenmis olmasin diye.
            this.VI.DoSetROPGuid(objectID.ToString());
            // VI receives the same guid before being moved to it.
            this.VI.DoNavigateCurrentByGuid(objectID.ToString());
            // A fresh code is generated for the resumed document, which also refreshes the last
            // voucher displays.
            this.rcceVoucherCode.Value = this.GetNewVoucherCode();
        }
        
        /// <summary>
        /// Handles the modal answers. The typed code and month are read once at the start.
        /// DELETE_DOC and SAVE_DOC optionally delete the working object, then either raise the
        /// printed-journal question or load or prepare the typed code; the two OPEN_NEW commands
        /// prepare a new month document; the printed-journal answers load the code or start clean.
        /// Any other argument is ignored.
        /// </summary>
        public void RaisePostBackEvent(string eventArgument) {
            string newCode;
            byte month;
            newCode = this.rcceVoucherCode.Text;
            month = this.GetSelectedMonth();
            // DELETE_DOC and SAVE_DOC are compared case-sensitively; the later commands ignore
            // case.
            if (((eventArgument.Equals(DELETE_DOC) == true) 
                        || (eventArgument.Equals(SAVE_DOC) == true))) {
                // delete document details
                if ((eventArgument.Equals(DELETE_DOC) == true)) {
                    // Deletes using ActiveVoucherGuid before any navigation below can replace it.
                    this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Accounting.VOUCHER_BLL, "DeleteVoucherROP", this.ActiveVoucherGuid.ToString());
                }
                // show legal journal -- document print had been made ask save or not
                if ((this.UIObject.CheckLegalJournalPrinted(month, newCode) == true)) {
                    // A printed legal journal still requires its own confirmation, even after the
                    // leave question was answered.
                    this.ShowLegalJournalPrintedModal();
                }
                else {
                    // serach document is exist or not by voucher code.
                    this.ActiveDataSourceByDocument(month, newCode);
                }
            }
            else {
                // Delete the working object, then open a new document for the chosen month.
                if ((eventArgument.Equals(DELETE_DOC_OPEN_NEW, System.StringComparison.InvariantCultureIgnoreCase) == true)) {
                    // delete uncompleted document
                    this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Accounting.VOUCHER_BLL, "DeleteVoucherROP", this.ActiveVoucherGuid.ToString());
                    // open new document
                    this.PrepareNewDocumentWhenMonthChanged();
                }
                else {
                    // Keeps the working object and only opens a new document for the chosen month.
                    if ((eventArgument.Equals(SAVE_DOC_OPEN_NEW, System.StringComparison.InvariantCultureIgnoreCase) == true)) {
                        // open new document
                        this.PrepareNewDocumentWhenMonthChanged();
                    }
                    else {
                        if ((eventArgument.Equals(OPEN_PRINTEDDOC, System.StringComparison.InvariantCultureIgnoreCase) == true)) {
                            // Loads the voucher if it exists; otherwise a new voucher keeps the
                            // typed code.
                            this.ActiveDataSourceByDocument(month, newCode);
                        }
                        else {
                            if ((eventArgument.Equals(DONOT_OPEN_PRINTEDDOC, System.StringComparison.InvariantCultureIgnoreCase) == true)) {
                                // Starts a new voucher but restores the typed code and focuses the
                                // code editor for another entry.
                                this.NavigateNewVoucher();
                                this.rcceVoucherCode.Value = newCode;
                                ScriptManager.GetCurrent(this.Page).SetFocus(this.rcceVoucherCode);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Loads the voucher when CheckVoucher finds it; otherwise it starts a new voucher and puts
        /// the typed code back into the editor.
        /// </summary>
        private void ActiveDataSourceByDocument(byte monthCode, string voucherCode) {
            if ((this.UIObject.CheckVoucher(monthCode, voucherCode) == true)) {
                this.ActivateDataSource(monthCode, voucherCode);
                return;
            }
            // Eger document yoksa
            this.NavigateNewVoucher();
            this.rcceVoucherCode.Value = voucherCode;
        }
        
        /// <summary>
        /// Expects partData[0] as bool isNew; when it is false, partData[1] must be a boxed byte
        /// month, since unboxing another numeric type throws InvalidCastException, and partData[2]
        /// the voucher code.
        /// </summary>
        public void SetData(params object[] partData) {
            Dorlevel.Core.RCCoreLib.Assert((Dorlevel.Core.RCCoreLib.ValidArray(partData) == false), "Object data array is not valid.");
            if ((partData.Length > 0)) {
                bool isNew = ((bool)(partData[0]));
                if ((isNew == true)) {
                    this.NavigateNewVoucher();
                }
                else {
                    byte monthCode = ((byte)(partData[1]));
                    string voucherCode = partData[2].ToString();
                    this.ActivateDataSource(monthCode, voucherCode);
                }
                // Set only when data was given, which keeps the first-request default new voucher
                // from overwriting it.
                this.fIsDataConsumed = true;
            }
        }
    }
}
