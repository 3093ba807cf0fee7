/// <summary>
/// Shows a compact summary of one cash record as a user control: its date, print-receipt setting,
/// last closing date and amount, and three computed amounts shown in rcdblbGelir, rcdblbGider and
/// rcdblbBakiye. Callers hand in a cash code and date through DoSetData, and both values are kept
/// in ViewState so they survive postbacks. When the inherited ActiveDataSource reports a loaded row
/// in Normal state, the handler asks the business layer for the three amounts and fills their
/// labels. OnPreRender then reformats the last closing date, writes the cash date, and shows a red
/// read-only row when the last closing date is not earlier than the cash date. The subclass in the
/// ASP namespace builds the nested table of labels, and the factory class creates instances of that
/// subclass.
/// </summary>
[Dorlevel.WEB.UI.BWFCommonProgramAttribute]
[Dorlevel.WEB.UI.BWFModuleAttribute(6)]
public class NUserControls_NPTemelSet_Cash_CashMiniInfo : Dorlevel.WEB.UI.RCInfoUserControl<Dorlevel.UIService.Core.Cash.KasaMasExEkrUI, Dorlevel.POPS.Core.Cash.KasaMasGridPOPS> {
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBag;
    
    protected Dorlevel.WEB.UI.RCLabel rclbTarih;
    
    protected Dorlevel.WEB.UI.Common.RCDBLabel rcdblbTarih;
    
    protected Dorlevel.WEB.UI.RCLabel lblPrintReceiptForCash;
    
    protected Dorlevel.WEB.UI.Common.RCDBLabel dblblPrintReceiptForCash;
    
    protected Dorlevel.WEB.UI.RCLabel lblLastClosedDate;
    
    protected Dorlevel.WEB.UI.Common.RCDBLabel dblblLastClosedDate;
    
    protected Dorlevel.WEB.UI.RCLabel lblLastClosedAmount;
    
    protected Dorlevel.WEB.UI.Common.RCDBLabel dblblLastClosedAmount;
    
    protected Dorlevel.WEB.UI.RCLabel rclbGelir;
    
    protected Dorlevel.WEB.UI.Common.RCDBLabel rcdblbGelir;
    
    protected Dorlevel.WEB.UI.RCLabel rclbGider;
    
    protected Dorlevel.WEB.UI.Common.RCDBLabel rcdblbGider;
    
    protected Dorlevel.WEB.UI.RCLabel rclbBakiye;
    
    protected Dorlevel.WEB.UI.Common.RCDBLabel rcdblbBakiye;
    
    protected System.Web.UI.WebControls.Label lbReadonly;
    
    protected System.Web.UI.HtmlControls.HtmlTableRow trReadOnly;
    
    protected System.Web.UI.WebControls.Panel PnlAccInfoDetail;
    
    /// <summary>
    /// Plain field rather than ViewState, so a value set on one request is not carried to the next;
    /// the shown code only stores and returns it.
    /// </summary>
    private bool fShowNavigator;
    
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
    /// Stored in ViewState so the code given through DoSetData is still available on postback for
    /// DoNavigate, DoGetData and the read-only check; returns an empty string when never set.
    /// </summary>
    public string CashCode {
        get {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "CashCode", string.Empty);
        }
        set {
            this.ViewState["CashCode"] = value;
        }
    }
    
    /// <summary>
    /// Falls back to today's date (time stripped) when ViewState holds no value, so
    /// CashInReadonlyMode and the date label always have a date to work with.
    /// </summary>
    public System.DateTime CashDate {
        get {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<System.DateTime>(this.ViewState, "CashDate", System.DateTime.Now.Date);
        }
        set {
            this.ViewState["CashDate"] = value;
        }
    }
    
    public bool ShowNavigator {
        get {
            return this.fShowNavigator;
        }
        set {
            this.fShowNavigator = value;
        }
    }
    
    /// <summary>
    /// Parses the last closing date shown in dblblLastClosedDate and compares only the date parts
    /// with CashDate. If the label is empty the result is false. Example: last closed on the 10th
    /// and CashDate on the 10th or earlier gives true, and CashDate on the 11th gives false.
    /// Parsing uses Convert.ToDateTime, so the label text must be in a form the current culture can
    /// read; OnPreRender writes it back as a short date string for that reason.
    /// </summary>
    public bool CashInReadonlyMode {
        get {
            bool result = false;
            if (Dorlevel.Core.RCCoreLib.Assigned(((System.Web.UI.WebControls.Label)(this.dblblLastClosedDate)).Text)) {
                result = !(System.Convert.ToDateTime(((System.Web.UI.WebControls.Label)(this.dblblLastClosedDate)).Text).Date < this.CashDate.Date);
            }
            return result;
        }
    }
    
    /// <summary>
    /// Holds the translated read-only caption in ViewState, filled once the language bag is ready,
    /// so OnPreRender can show it without looking up the resource again.
    /// </summary>
    protected string capReadOnly {
        get {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "capReadOnly", string.Empty);
        }
        set {
            this.ViewState["capReadOnly"] = value;
        }
    }
    
    /// <summary>
    /// Registers the Text of the four caption labels against language resources so they are
    /// replaced by translated text. The captions written into those labels when the tree is built
    /// act only as defaults.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
        base.LanguageBag.AddControlPropRes(this.rclbTarih, new Dorlevel.Core.LanguageResource(6, 415), "Text");
        base.LanguageBag.AddControlPropRes(this.rclbGelir, new Dorlevel.Core.LanguageResource(6, 430), "Text");
        base.LanguageBag.AddControlPropRes(this.rclbGider, new Dorlevel.Core.LanguageResource(6, 470), "Text");
        base.LanguageBag.AddControlPropRes(this.rclbBakiye, new Dorlevel.Core.LanguageResource(6, 1104), "Text");
        // Puts the read-only resource into its own group under the key "kRO". It is a code
        // resource rather than a control property, so it is resolved by hand in
        // DoAfterLanguageBagReady.
        Dorlevel.WEB.UI.LangGrp lGrp = base.LanguageBag.AddGroup("lGrp");
        lGrp.AddCodeRes("kRO", this.lrReadOnly);
    }
    
    protected override void DoAfterLanguageBagReady(object sender, System.EventArgs e) {
        base.DoAfterLanguageBagReady(sender, e);
        // Runs after the bag is ready, which is why GetCaption can return the translated text
        // here. The lrReadOnly field initializer has already run by then.
        this.capReadOnly = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.lrReadOnly);
    }
    
    /// <summary>
    /// Sets the column names, pop key and icon the base info control uses to show and check the
    /// code, then subscribes to data changes. Subscribing in OnInit makes the handler active before
    /// any data load later in the page cycle.
    /// </summary>
    protected override void OnInit(System.EventArgs e) {
        base.OnInit(e);
        this.CodeDataField = "KSMAS_KOD";
        this.CodeDescDataField = "KSMAS_NAME";
        this.PopKey = "CashMasterCode";
        this.CodeImageURL = "~/NImages/Cash/kasabilgileri_16.png";
        this.ActiveDataSource.OnAfterDataChange += new Dorlevel.WEB.UI.OnDataChange(this.ActiveDataSource_OnAfterDataChange);
    }
    
    /// <summary>
    /// Acts only on the Normal state and only when at least one row came back. Other states, such
    /// as an edit in progress, and empty results leave the amount labels as they are.
    /// </summary>
    private void ActiveDataSource_OnAfterDataChange(Dorlevel.Database.RCDataState currentState, System.Data.DataTable dataTable) {
        bool doStepValue = (currentState == Dorlevel.Database.RCDataState.Normal);
        if (!(doStepValue)) {
            return;
        }
        doStepValue = (dataTable.Rows.Count > 0);
        if (doStepValue) {
            // The cash code is read from the loaded row, not from the CashCode property, so the
            // amounts match the record actually displayed.
            this.LoadFinalStateValues(dataTable.Rows[0]["KSMAS_KOD"].ToString());
            // Appends the row's PRINTASSTRING value in parentheses to whatever the label already
            // shows. Example: label text "A" and column value "B" become "A ( B )". If the handler
            // fires twice in one request, the suffix is appended twice.
            this.dblblPrintReceiptForCash.SetValue(string.Format("{0} ( {1} )", ((System.Web.UI.WebControls.Label)(this.dblblPrintReceiptForCash)).Text, dataTable.Rows[0]["PRINTASSTRING"].ToString()));
        }
    }
    
    /// <summary>
    /// Calls GetCashBalanceInfo through InvokeBll with the code and CashDate, then reads KASAGELIR,
    /// KASAGIDER and BAKIYE from the first row. With no rows all three stay 0 and are still
    /// printed, so the labels show formatted zeros rather than blanks.
    /// </summary>
    private void LoadFinalStateValues(string CashCode) {
        double kasaGelir = 0;
        double kasaGider = 0;
        double bakiye = 0;
        string bllType = Dorlevel.Catalog.Catalogs.DM.Core.Cash.KASAMASEKRDM;
        string bllMethodName = "GetCashBalanceInfo";
        System.Data.DataTable FinalStateInfo;
        // The result is cast straight to DataTable, so the business method must return one; a
        // different return type throws InvalidCastException here.
        FinalStateInfo = ((System.Data.DataTable)(this.InvokeBll(bllType, bllMethodName, CashCode, this.CashDate)));
        if ((FinalStateInfo.Rows.Count > 0)) {
            kasaGelir = System.Convert.ToDouble(FinalStateInfo.Rows[0]["KASAGELIR"]);
            kasaGider = System.Convert.ToDouble(FinalStateInfo.Rows[0]["KASAGIDER"]);
            bakiye = System.Convert.ToDouble(FinalStateInfo.Rows[0]["BAKIYE"]);
        }
        ((System.Web.UI.WebControls.Label)(this.rcdblbGelir)).Text = Dorlevel.Core.UI.PrintHelper.Print(kasaGelir, this.NDS, Dorlevel.Data.NDSType.Amount);
        ((System.Web.UI.WebControls.Label)(this.rcdblbGider)).Text = Dorlevel.Core.UI.PrintHelper.Print(kasaGider, this.NDS, Dorlevel.Data.NDSType.Amount);
        ((System.Web.UI.WebControls.Label)(this.rcdblbBakiye)).Text = Dorlevel.Core.UI.PrintHelper.Print(bakiye, this.NDS, Dorlevel.Data.NDSType.Amount);
    }
    
    /// <summary>
    /// The order matters. The last closing date is normalized first, and CashInReadonlyMode then
    /// parses that same text. lbReadonly is filled before the row's visibility is taken from its
    /// text.
    /// </summary>
    protected override void OnPreRender(System.EventArgs e) {
        base.OnPreRender(e);
        ((System.Web.UI.WebControls.Label)(this.dblblLastClosedDate)).Text = (Dorlevel.Core.RCCoreLib.Assigned(((System.Web.UI.WebControls.Label)(this.dblblLastClosedDate)).Text) ? System.Convert.ToDateTime(((System.Web.UI.WebControls.Label)(this.dblblLastClosedDate)).Text).ToShortDateString() : string.Empty);
        ((System.Web.UI.WebControls.Label)(this.rcdblbTarih)).Text = this.CashDate.ToShortDateString();
        // The row becomes visible only when the caption is non-empty, so it stays hidden if the
        // resource resolved to an empty string, even in read-only mode.
        this.lbReadonly.Text = (this.CashInReadonlyMode ? this.capReadOnly : string.Empty);
        this.trReadOnly.Visible = Dorlevel.Core.RCCoreLib.Assigned(this.lbReadonly.Text);
    }
    
    /// <summary>
    /// An empty tooltip means the code display gets no hover text from this control.
    /// </summary>
    protected override string GetCodeInfoToolTip() {
        return string.Empty;
    }

    /// <summary>
    /// Tells the base class which panel holds the detail table; here that is the panel that wraps
    /// all the labels.
    /// </summary>
    protected override System.Web.UI.WebControls.Panel GetDetailContainerPanel() {
        return this.PnlAccInfoDetail;
    }
    
    /// <summary>
    /// Delegates the existence check to the business type named by UIObject, calling its CodeExist
    /// method. The result is cast to bool, so that method must return one.
    /// </summary>
    protected override bool DoCheckCode(string code) {
        string bllType = this.UIObject.BusinessObjectTypeName;
        string bllMethodName = "CodeExist";
        return ((bool)(this.InvokeBll(bllType, bllMethodName, code)));
    }
    
    /// <summary>
    /// Navigates with the stored CashCode, so it only has a target after DoSetData or a direct set
    /// of the property.
    /// </summary>
    protected override void DoNavigate() {
        this.Navigate(this.CashCode);
    }
    
    /// <summary>
    /// Publishes only the cash code key, even though DoGetData also answers the cash date key.
    /// </summary>
    protected override string[] InnerDoGetKeys() {
        string[] keys = new string[1];
        keys[0] = Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashCode;
        return keys;
    }
    
    /// <summary>
    /// Keys are compared case-insensitively with the invariant culture. The cash code key returns
    /// CashCode, the cash date key returns CashDate (today if unset), and any other key returns an
    /// empty string rather than null.
    /// </summary>
    protected override object DoGetData(string dataKey) {
        bool doStepValue = !dataKey.Equals(Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashCode, System.StringComparison.InvariantCultureIgnoreCase);
        if (!(doStepValue)) {
            return this.CashCode;
        }
        doStepValue = !dataKey.Equals(Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashDate, System.StringComparison.InvariantCultureIgnoreCase);
        if (!(doStepValue)) {
            return this.CashDate;
        }
        return string.Empty;
    }
    
    /// <summary>
    /// Expects at least two parts, in this order: the cash code as a string, then the date as a
    /// DateTime. A different type at either position throws InvalidCastException on the cast.
    /// </summary>
    protected override void DoSetData(params object[] partData) {
        base.DoSetData(partData);
        Dorlevel.Core.RCCoreLib.Assert(!(Dorlevel.Core.RCCoreLib.ValidArray(partData)), "Info bileşenine parametre geçirilmelidir.");
        this.CashCode = ((string)(partData[0]));
        this.CashDate = ((System.DateTime)(partData[1]));
    }
    
    /// <summary>
    /// Initialized with the field, so it exists before the language events that register and
    /// resolve it.
    /// </summary>
    protected Dorlevel.Core.LanguageResource lrReadOnly = new Dorlevel.Core.LanguageResource(6, 1192);
}
namespace ASP {
    
    
    /// <summary>
    /// Subclass that builds the control tree of the summary, wiring each created control into the
    /// protected fields the base class reads.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_cash_cashminiinfo_ascx : global::NUserControls_NPTemelSet_Cash_CashMiniInfo {
        
        /// <summary>
        /// Set to true on the first construction only. Nothing else in the shown code reads it.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_cash_cashminiinfo_ascx() {
            // Every instance reports the same app-relative path; the page framework resolves
            // relative references against it.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/CashMiniInfo.ascx";
            if ((global::ASP.nusercontrols_nptemelset_cash_cashminiinfo_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_cash_cashminiinfo_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBag = @__ctrl;
            @__ctrl.ID = "RcLangBag";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbTarih() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbTarih = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbTarih";
            @__ctrl.Text = "Kasa Tarihi";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlrcdblbTarih() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.rcdblbTarih = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdblbTarih";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblPrintReceiptForCash() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblPrintReceiptForCash = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrintReceiptForCash";
            @__ctrl.UIPOPKey = "PrintReceiptForCash";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldblblPrintReceiptForCash() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblPrintReceiptForCash = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblPrintReceiptForCash";
            @__ctrl.DataField = "PRINTTYPEASSTRING";
            @__ctrl.UIPOPKey = "PrintReceiptForCash";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblLastClosedDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblLastClosedDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLastClosedDate";
            @__ctrl.UIPOPKey = "CashLastClosedDate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldblblLastClosedDate() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblLastClosedDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblLastClosedDate";
            @__ctrl.DataField = "KSSONDEV_D";
            @__ctrl.UIPOPKey = "CashLastClosedDate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblLastClosedAmount() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblLastClosedAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLastClosedAmount";
            @__ctrl.UIPOPKey = "CashLastClosedAmount";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControldblblLastClosedAmount() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblLastClosedAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblLastClosedAmount";
            @__ctrl.DataField = "KSSONDEV_T";
            @__ctrl.UIPOPKey = "CashLastClosedAmount";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbGelir() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbGelir = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbGelir";
            @__ctrl.Text = "Toplam Gelir";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlrcdblbGelir() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.rcdblbGelir = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdblbGelir";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbGider() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbGider = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbGider";
            @__ctrl.Text = "Toplam Gider";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlrcdblbGider() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.rcdblbGider = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdblbGider";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbBakiye() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbBakiye = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbBakiye";
            @__ctrl.Text = "Bakiye";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlrcdblbBakiye() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.rcdblbBakiye = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdblbBakiye";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbReadonly() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbReadonly = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbReadonly";
            @__ctrl.Text = "";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 3;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbReadonly();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrReadOnly() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trReadOnly = @__ctrl;
            @__ctrl.ID = "trReadOnly";
            @__ctrl.Visible = false;
            this.@__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlPnlAccInfoDetail() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PnlAccInfoDetail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PnlAccInfoDetail";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n    <table width=\"100%\">\r\n        <tr>\r\n            <td valign=\"top\">\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl1);
            Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControlrclbTarih();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl4;
            @__ctrl4 = this.@__BuildControlrcdblbTarih();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl5);
            Dorlevel.WEB.UI.RCLabel @__ctrl6;
            @__ctrl6 = this.@__BuildControllblPrintReceiptForCash();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new System.Web.UI.LiteralControl(" \r\n                        </td>\r\n                        <td>\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl7);
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl8;
            @__ctrl8 = this.@__BuildControldblblPrintReceiptForCash();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>    \r\n                </table>\r\n            </td>\r\n            <td valign=\"top\">\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl9);
            Dorlevel.WEB.UI.RCLabel @__ctrl10;
            @__ctrl10 = this.@__BuildControllblLastClosedDate();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl11);
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl12;
            @__ctrl12 = this.@__BuildControldblblLastClosedDate();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>    \r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl13);
            Dorlevel.WEB.UI.RCLabel @__ctrl14;
            @__ctrl14 = this.@__BuildControllblLastClosedAmount();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            // Right alignment applies to the amount values, which are printed as formatted
            // numbers.
            @__ctrl15 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"right\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl15);
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl16;
            @__ctrl16 = this.@__BuildControldblblLastClosedAmount();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n            <td valign=\"top\">\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl17);
            Dorlevel.WEB.UI.RCLabel @__ctrl18;
            @__ctrl18 = this.@__BuildControlrclbGelir();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"right\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl19);
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl20;
            @__ctrl20 = this.@__BuildControlrcdblbGelir();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl21);
            Dorlevel.WEB.UI.RCLabel @__ctrl22;
            @__ctrl22 = this.@__BuildControlrclbGider();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"right\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl23);
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl24;
            @__ctrl24 = this.@__BuildControlrcdblbGider();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n            <td valign=\"bottom\">\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl25);
            Dorlevel.WEB.UI.RCLabel @__ctrl26;
            @__ctrl26 = this.@__BuildControlrclbBakiye();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"right\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl27);
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl28;
            @__ctrl28 = this.@__BuildControlrcdblbBakiye();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>    \r\n        ");
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl30;
            @__ctrl30 = this.@__BuildControltrReadOnly();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = new System.Web.UI.LiteralControl("\r\n    </table>\r\n");
            @__parser.AddParsedSubObject(@__ctrl31);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(nusercontrols_nptemelset_cash_cashminiinfo_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControlRcLangBag();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.@__BuildControlPnlAccInfoDetail();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_cashminiinfo_ascx_c531062c {
        
        /// <summary>
        /// Private constructor keeps this holder from being instantiated; only its static member is
        /// used.
        /// </summary>
        private FastObjectFactory_app_web_cashminiinfo_ascx_c531062c() {
        }
        
        /// <summary>
        /// Returns a new instance of the ASP subclass typed as object, so a caller can create the
        /// control without naming its type.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_cash_cashminiinfo_ascx() {
            ASP.nusercontrols_nptemelset_cash_cashminiinfo_ascx @__obj;
            @__obj = new ASP.nusercontrols_nptemelset_cash_cashminiinfo_ascx();
            return @__obj;
        }
    }
}
