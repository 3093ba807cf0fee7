/*
 * Builds the filter panel for a survey-answer report page and handles its participation-type
 * switch. CRMSurveyAnsList holds the control fields, the language-resource setup and the selection
 * handler. The ASP subclass creates those controls, fills the fields, and places them in the
 * "cphCustom1" placeholder of the Filtering master page. FrameworkInitialize builds the control
 * tree and only registers the content template; the master page later runs the template, which
 * creates the controls and assigns the fields. The combo box posts back on every change, and
 * parTypeChanged then shows or hides the printCust row.
 */
#pragma warning disable 1591

/// <summary>
/// Report page typed by its UI, POPS and DAL classes through CRMReportWPage. IReadOnlySessionState
/// extends IRequiresSessionState, so ASP.NET gives it read-only session access.
/// </summary>
[Dorlevel.WEB.UI.BWFProgram(68)]
[Dorlevel.WEB.UI.BWFModule(42)]
public class CRMSurveyAnsList : Dorlevel.WEB.WebForms.Core.CRM.Common.CRMReportWPage<Dorlevel.UIService.Core.CRM.CRMSurveyAnsListUI, Dorlevel.POPS.Core.CRM.CRMSurveyAnsListPOPS<Dorlevel.DAL.Core.CRM.IFDOfCRMSurveyAnsList>, Dorlevel.DAL.Core.CRM.IFDOfCRMSurveyAnsList>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    
    #region Control declarations
    
    protected Dorlevel.WEB.UI.RCLabel lblSurveyCode;
    
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtSurveyCodeLB;
    
    protected System.Web.UI.WebControls.RequiredFieldValidator anketVal;
    
    protected Dorlevel.WEB.UI.RCLabel lblParticipationType;
    
    /// <summary>
    /// Its two items are added in a fixed order, so index 0 is "Account" and index 1 is
    /// "InternalUser". Both DoAddManualLanguageResource and parTypeChanged depend on those
    /// positions.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCComboBox cbParticipationTypeLB;
    
    protected Dorlevel.WEB.UI.RCLabel lblPrintCustomerUserDefinedFields;
    
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintCustomerUserDefinedFields;
    
    /// <summary>
    /// Server-side table row that holds the customer user-defined-fields option; parTypeChanged
    /// switches its Visible flag.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlTableRow printCust;
    
    #endregion
    
    /// <summary>
    /// Casts the context profile to DefaultProfile; the cast throws if the configured profile has
    /// another type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Exposes the running application object as the typed global_asax class instead of the base
    /// HttpApplication.
    /// </summary>
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Runs the base registrations first, then binds each combo item's Text property to a language
    /// resource. Items[0] and Items[1] must already exist, so this only works after the combo box
    /// has been built with its two items.
    /// </summary>
    protected override void DoAddManualLanguageResource() {
        base.DoAddManualLanguageResource();
        Dorlevel.WEB.UI.LanguageBagExtender languageBagExtender = Dorlevel.WEB.UI.LanguageBagExtender.PrepareNewBag(this);
        languageBagExtender.AddObjectPropRes(this.cbParticipationTypeLB.Items[0], new Dorlevel.Core.LanguageResource(42, 108), "Text");
        languageBagExtender.AddObjectPropRes(this.cbParticipationTypeLB.Items[1], new Dorlevel.Core.LanguageResource(42, 1176), "Text");
    }
    
    /// <summary>
    /// Runs on postback when the participation type changes, because the combo box has AutoPostBack
    /// and this handler is attached in its build method.
    /// </summary>
    protected void parTypeChanged(object sender, System.EventArgs e)
    {
        // Index 0 is the "Account" item, the only choice for which the customer-fields row
        // appears.
        if (this.cbParticipationTypeLB.SelectedIndex == 0)
            this.printCust.Visible = true;
        else
        {
            // For any other index, including -1 when nothing is selected, the row is hidden.
            printCust.Visible = false;
            // The box is also unchecked so that a hidden row cannot leave the option turned on.
            chkPrintCustomerUserDefinedFields.Checked = false;
        }
    }
}

namespace ASP {
    /// <summary>
    /// Concrete page class for ~/NPTemelSet/CRM/Reports/CRMSurveyAnsList.aspx. It creates every
    /// control declared in the base class and wires their events.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_reports_crmsurveyanslist_aspx : global::CRMSurveyAnsList, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so the dependency list is built by the first instance and reused by every later
        /// request.
        /// </summary>
        private static bool @__initialized;

        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's virtual path and, on first use only, wraps the list of master pages,
        /// user controls and code files this page relies on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_reports_crmsurveyanslist_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/Reports/CRMSurveyAnsList.aspx";
            if ((global::ASP.nptemelset_crm_reports_crmsurveyanslist_aspx.@__initialized == false)) {
                dependencies = new string[26];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
                dependencies[3] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
                dependencies[4] = "~/NMasterPages/Header.master";
                dependencies[5] = "~/NMasterPages/Filtering.master.cs";
                dependencies[6] = "~/NPTemelSet/CRM/Reports/CRMSurveyAnsList.aspx.cs";
                dependencies[7] = "~/NPTemelSet/CRM/Reports/CRMSurveyAnsList.aspx";
                dependencies[8] = "~/NMasterPages/Basic.master.cs";
                dependencies[9] = "~/NMasterPages/Main.master.cs";
                dependencies[10] = "~/NUserControls/OrderBy/OrderUserControl.ascx";
                dependencies[11] = "~/NMasterPages/Header.master.cs";
                dependencies[12] = "~/NUserControls/ShowMessage.ascx";
                dependencies[13] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[14] = "~/NMasterPages/Filtering.master";
                dependencies[15] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[16] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[17] = "~/NUserControls/Filter/FilterUserControl.ascx";
                dependencies[18] = "~/NUserControls/footer.ascx";
                dependencies[19] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[20] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[21] = "~/NUserControls/ImageHeader.ascx";
                dependencies[22] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[23] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[24] = "~/NUserControls/footer.ascx.cs";
                dependencies[25] = "~/NUserControls/ShowMessage.ascx.cs";
                // Stored in the static field that FrameworkInitialize passes to
                // AddWrappedFileDependencies on each request.
                global::ASP.nptemelset_crm_reports_crmsurveyanslist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_crm_reports_crmsurveyanslist_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days (30000000 / 86400 ≈
            // 347.2) before the request times out.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// The label and the text box below share the UIPOPKey "SurveyCodeLowerBound", which ties
        /// both to the same report parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblSurveyCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblSurveyCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSurveyCode";
            @__ctrl.UIPOPKey = "SurveyCodeLowerBound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtSurveyCodeLB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtSurveyCodeLB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSurveyCodeLB";
            @__ctrl.UIPOPKey = "SurveyCodeLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// ControlToValidate names the text box by its ID string, so renaming "txtSurveyCodeLB"
        /// without changing this value breaks the validator. Display is Dynamic, so the message
        /// takes space only while it is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlanketVal() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.anketVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "anketVal";
            @__ctrl.ControlToValidate = "txtSurveyCodeLB";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Font.Bold = true;
            @__ctrl.ErrorMessage = "Anket kodu girmeniz gerekmektedir";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblParticipationType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblParticipationType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblParticipationType";
            @__ctrl.UIPOPKey = "ParticipationType";
            return @__ctrl;
        }
        
        /// <summary>
        /// The first item is pre-selected, so "Account" is the default and the printCust row starts
        /// out visible. No Text is set here; a ListItem without Text shows its Value until
        /// DoAddManualLanguageResource supplies the localized text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control3() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "Account";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second item, value "InternalUser". Choosing it makes parTypeChanged hide and clear the
        /// customer-fields option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "InternalUser";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two items in this order; swapping them would break the indices used by the
        /// handler and the resource setup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Items are filled before SelectedIndexChanged is hooked. With AutoPostBack true, each
        /// change in the browser submits the form and the handler runs on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlcbParticipationTypeLB() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cbParticipationTypeLB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbParticipationTypeLB";
            @__ctrl.UIPOPKey = "ParticipationType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control2(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.@parTypeChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other labels, this one gets fixed Text instead of a UIPOPKey, and
        /// TemplateControl is not set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblPrintCustomerUserDefinedFields() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblPrintCustomerUserDefinedFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrintCustomerUserDefinedFields";
            @__ctrl.Text = "Carinin kullanıcı tanımlı sahalarını göster";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the printCust row, holding the label between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControllblPrintCustomerUserDefinedFields();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts unchecked and maps to the "PrintCustomerUserDefinedFields" key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlchkPrintCustomerUserDefinedFields() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkPrintCustomerUserDefinedFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPrintCustomerUserDefinedFields";
            @__ctrl.Checked = false;
            @__ctrl.UIPOPKey = "PrintCustomerUserDefinedFields";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the printCust row, holding the checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlchkPrintCustomerUserDefinedFields();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty third cell, so the row has the same three columns as the rows above it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label, checkbox and empty cells in column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the row as a server control so its Visible flag can be set from parTypeChanged.
        /// When the row is hidden, nothing inside it is rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlprintCust() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.printCust = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "printCust";
            this.@__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the "cphCustom1" placeholder: a three-row table for survey code,
        /// participation type and the printCust row. Literal markup and controls are added in
        /// render order, so the table tags must wrap the controls exactly as the literals open and
        /// close them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td align=\"left\" style=\"w" +
                        "idth:250px;\">\r\n                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControllblSurveyCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2 = this.@__BuildControltxtSurveyCodeLB();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td> \r\n                <td align=\"left\">&nbsp;\r\n                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3 = this.@__BuildControlanketVal();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>              \r\n            </tr>\r\n            <tr>\r\n               " +
                        " <td align=\"left\">\r\n                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl4 = this.@__BuildControllblParticipationType();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"left\">\r\n                    "));
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl5 = this.@__BuildControlcbParticipationTypeLB();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>                \r\n                <td align=\"left\">\r\n  " +
                        "              </td>\r\n            </tr>\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6 = this.@__BuildControlprintCust();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                   \r\n        </table>\r\n"));
        }
        
        /// <summary>
        /// Sets page-level options and registers the content template; the template's controls are
        /// created when the master page instantiates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nptemelset_crm_reports_crmsurveyanslist_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "Untitled Page";
            // Event validation is turned off for this page, so ASP.NET does not check that posted
            // values match the rendered options.
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // Binds @__BuildControlContent1 as the template for "cphCustom1"; the control fields
            // are assigned only when this template runs.
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Called once per request. It builds the tree, attaches the shared file dependencies, then
        /// turns on request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_crm_reports_crmsurveyanslist_aspx.@__fileDependencies);
            // Request validation applies to the request collections when the page reads them.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -968046064;
        }
        
        /// <summary>
        /// Handles the request entirely through the base page's pipeline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
