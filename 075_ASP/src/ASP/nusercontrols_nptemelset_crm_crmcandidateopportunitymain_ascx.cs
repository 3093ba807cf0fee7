/*
 * Builds the server-side control tree for a CRM form user control whose own code lives in its base
 * class CRMCandidateOpportunityBase. FrameworkInitialize first points the control at a string
 * resource that is read once per process and cached in static fields, then calls
 * __BuildControlTree. That method adds a language extender, two hidden fields and a DGroup frame.
 * The frame's inner panel builds, through a template, a panel whose HTML table holds label and
 * editor pairs, an accordion with two radio-list panes, a probability list and a privacy panel.
 * Each builder stores its control in an inherited field, so the base class can reach the controls
 * by name.
 */
namespace ASP {
    using Dorlevel.WEB.UI.CRM;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel.WEB.UI;
    using AjaxControlToolkit;
    using Infragistics.WebUI.WebDataInput;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web;
    
    
    /// <summary>
    /// Lays out the control tree behind the CRMCandidateOpportunityMain.ascx path, inheriting its
    /// behaviour and event handlers such as OnCodeChange from CRMCandidateOpportunityBase. Most
    /// private methods build one control, store it in a protected field of the base class, set its
    /// ID and properties, and return it to a parent builder. The parent adds it through
    /// IParserAccessor.AddParsedSubObject, so controls appear in the order the builders call them.
    /// Controls built inside templates exist only once their template is instantiated, so their
    /// fields stay null until then.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcandidateopportunitymain_ascx : global::CRMCandidateOpportunityBase {
        
        /// <summary>
        /// Static flag shared by every instance of this control type. Once a constructor has loaded
        /// the string resource, it is set to true and later instances skip the read.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Cached string resource shared by all instances. The constructor fills it, and
        /// FrameworkInitialize hands it to SetStringResourcePointer so that
        /// CreateResourceBasedLiteralControl can cut literal markup out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Sets the virtual path used to resolve app-relative URLs, and loads the string resource
        /// the first time this type is constructed. It must run before FrameworkInitialize, which
        /// expects __stringResource to be filled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcandidateopportunitymain_ascx() {
            // Anchors "~" paths used by child controls, such as the DGroup ImageURL, to this
            // control's location in the application.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMCandidateOpportunityMain.ascx";
            // Read only while the flag is false. After the first instance sets it, later
            // constructions reuse the cached resource object.
            if ((global::ASP.nusercontrols_nptemelset_crm_crmcandidateopportunitymain_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmcandidateopportunitymain_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_crm_crmcandidateopportunitymain_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the LanguageBagExtender, stores it in RCLanBagExt and gives it its ID.
        /// __BuildControlTree adds it as the very first child of this control, ahead of the hidden
        /// fields and the main group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRCLanBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RCLanBagExt = @__ctrl;
            @__ctrl.ID = "RCLanBagExt";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden field stored in hdnCustomerCode. It is a direct child of this
        /// control, not part of any template, so it exists as soon as __BuildControlTree has run,
        /// and its value round-trips through the form on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCustomerCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCustomerCode = @__ctrl;
            @__ctrl.ID = "hdnCustomerCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second hidden field, stored in HdnCode. Like hdnCustomerCode, it sits at the
        /// top level of the control tree, so its field is set during FrameworkInitialize and does
        /// not wait for template instantiation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnCode = @__ctrl;
            @__ctrl.ID = "HdnCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Styles the DGroup's DescriptionCellStyle by fixing its width at 200 pixels.
        /// __BuildControlDGMain passes the existing style object in, so this method changes that
        /// object in place instead of creating a new one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the label for the code row and stores it in RCCodeLbl. Its UIPOPKey "Code"
        /// matches the one on RCCodeTxt, so the label and its text editor share a key. Its Text is
        /// set to a fixed literal after skinning.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCCodeLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCCodeLbl = @__ctrl;
            // The theme skin is applied before ID, UIPOPKey and Text are set, so these explicit
            // assignments override any skin values for the same properties. The same order is kept
            // in every builder that calls ApplyStyleSheetSkin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCodeLbl";
            @__ctrl.UIPOPKey = "Code";
            @__ctrl.Text = "ads";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first "td" cell of the code row, 150 pixels wide through an inline style, and
        /// places RCCodeLbl inside it between two whitespace literals. __BuildControl__control5
        /// adds this cell before the editor cell, which fixes the column order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("style", "width: 150px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel RCCodeLbl1;
            RCCodeLbl1 = this.@__BuildControlRCCodeLbl();
            @__parser.AddParsedSubObject(RCCodeLbl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the code text editor stored in RCCodeTxt, 140 pixels wide. AutoPostBack is on,
        /// and the Infragistics ValueChange event is wired to OnCodeChange, a handler inherited
        /// from the base class. A change in the box therefore posts the page back and runs that
        /// handler on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCCodeTxt() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCCodeTxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCodeTxt";
            @__ctrl.UIPOPKey = "Code";
            // Without AutoPostBack, the ValueChange handler would only run on the next postback
            // caused by some other control, not as soon as the code is edited.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValueChange += new global::Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.OnCodeChange);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editor cell of the code row. It spans three columns, matching the colspan="3"
        /// editor cells in the static rows of pnlmain so the code row lines up with them. It
        /// contains RCCodeTxt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 3;
            @__ctrl.Attributes.Add("style", "padding-bottom: 2px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit RCCodeTxt1;
            RCCodeTxt1 = this.@__BuildControlRCCodeTxt();
            @__parser.AddParsedSubObject(RCCodeTxt1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the code row's Cells collection with the label cell first and then the editor
        /// cell. It works on the collection passed in by __BuildControlcodeArea, not on a new row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the code row as a server-side HtmlTableRow stored in codeArea, which lets the
        /// base class treat the label and editor cells as one unit, for example through its Visible
        /// property. pnlmain adds it as the first row of the inner table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlcodeArea() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.codeArea = @__ctrl;
            @__ctrl.ID = "codeArea";
            this.@__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the owner label stored in RCOwnerLbl. Its UIPOPKey is "CRMUserCode", the same key
        /// as RCOwnerCombo, which sits in the next cell of the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCOwnerLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCOwnerLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCOwnerLbl";
            @__ctrl.UIPOPKey = "CRMUserCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the owner combo box stored in RCOwnerCombo, with DataField "CRMKULKOD", UIPOPKey
        /// "CRMUserCode" and a width of 149 pixels. No items are added here, so the list starts
        /// empty unless the base class fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlRCOwnerCombo() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.RCOwnerCombo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCOwnerCombo";
            @__ctrl.DataField = "CRMKULKOD";
            @__ctrl.UIPOPKey = "CRMUserCode";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(149, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the authorized-person row and stores it in lblAuthorizedPerson. Its
        /// UIPOPKey is "ContactNumber", shared with comboAuthorizedPerson.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblAuthorizedPerson() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblAuthorizedPerson = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAuthorizedPerson";
            @__ctrl.UIPOPKey = "ContactNumber";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the authorized-person combo box stored in comboAuthorizedPerson, with DataField
        /// "L_YEDEK1" and a width of 149 pixels. UIPOPKey is assigned through a cast to RCComboBox,
        /// so the value goes to the RCComboBox declaration of that member and not to any member of
        /// the same name that RCAuthorizedPersonCombo may declare.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.CRM.RCAuthorizedPersonCombo @__BuildControlcomboAuthorizedPerson() {
            global::Dorlevel.WEB.UI.CRM.RCAuthorizedPersonCombo @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.CRM.RCAuthorizedPersonCombo();
            this.comboAuthorizedPerson = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "comboAuthorizedPerson";
            @__ctrl.DataField = "L_YEDEK1";
            ((global::Dorlevel.WEB.UI.Editors.RCComboBox)(@__ctrl)).UIPOPKey = "ContactNumber";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(149, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the activity label stored in RCActLbl. Its UIPOPKey is "MarketingActivityCode",
        /// the same key used by RCActCombo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCActLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCActLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCActLbl";
            @__ctrl.UIPOPKey = "MarketingActivityCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the activity combo box stored in RCActCombo, with DataField "PAZAKTKOD" and a
        /// width of 149 pixels. Like the owner combo, it gets no list items here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlRCActCombo() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.RCActCombo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCActCombo";
            @__ctrl.UIPOPKey = "MarketingActivityCode";
            @__ctrl.DataField = "PAZAKTKOD";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(149, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the sales-level row. The editor in that row is the SalesLvlAcc
        /// accordion rather than a single input. The label's UIPOPKey is "SalesLevelCode".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCSaleLevelLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCSaleLevelLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCSaleLevelLbl";
            @__ctrl.UIPOPKey = "SalesLevelCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header label of the first accordion pane and stores it in RCLossPaneLbl. It
        /// is created inside a template, so the field is only set once the pane's Header template
        /// has been instantiated. No text or UIPOPKey is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLossPaneLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLossPaneLbl = @__ctrl;
            // Set because this label is created by a template method. It makes the label resolve
            // relative paths and resources against this user control, not against the accordion
            // pane that hosts it.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLossPaneLbl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template method for LossCausePane. It receives the container the pane provides
        /// and fills it with RCLossPaneLbl between whitespace literals. It runs each time the
        /// template is instantiated, and each run reassigns the RCLossPaneLbl field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            global::Dorlevel.WEB.UI.RCLabel RCLossPaneLbl1;
            RCLossPaneLbl1 = this.@__BuildControlRCLossPaneLbl();
            @__parser.AddParsedSubObject(RCLossPaneLbl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        /// <summary>
        /// Builds the loss-cause radio list stored in RCRdgLossCause. The cast to RadioButtonList
        /// sets the base layout: items flow vertically in a table with two columns. For example,
        /// five items fill column one with three items and column two with two. No items are added
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlRCRdgLossCause() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.RCRdgLossCause = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCRdgLossCause";
            ((global::System.Web.UI.WebControls.RadioButtonList)(@__ctrl)).RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            ((global::System.Web.UI.WebControls.RadioButtonList)(@__ctrl)).RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Table;
            ((global::System.Web.UI.WebControls.RadioButtonList)(@__ctrl)).RepeatColumns = 2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the required-field validator stored in RqfLossCause, which watches RCRdgLossCause
        /// in the "CandOppVldGrp" group. It starts disabled, so as built here it reports nothing
        /// until its Enabled property is set to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRqfLossCause() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RqfLossCause = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RqfLossCause";
            // The ID is looked up in the validator's naming container. It works because
            // __BuildControl__control10 adds the radio list and the validator to the same pane
            // content container. Renaming the radio list's ID without updating this value breaks
            // the lookup.
            @__ctrl.ControlToValidate = "RCRdgLossCause";
            @__ctrl.ErrorMessage = "test";
            // Shares the group with RqfOthers, so validating "CandOppVldGrp" checks both radio
            // lists whenever their validators are enabled.
            @__ctrl.ValidationGroup = "CandOppVldGrp";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template method for LossCausePane. It adds RCRdgLossCause and then RqfLossCause
        /// to the same container, and that order and shared parent are what let the validator find
        /// its target by ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList RCRdgLossCause1;
            RCRdgLossCause1 = this.@__BuildControlRCRdgLossCause();
            @__parser.AddParsedSubObject(RCRdgLossCause1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator RqfLossCause1;
            RqfLossCause1 = this.@__BuildControlRqfLossCause();
            @__parser.AddParsedSubObject(RqfLossCause1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        /// <summary>
        /// Builds the first accordion pane, stored in LossCausePane, and is 150 pixels high. Header
        /// and Content are template builders that wrap __BuildControl__control9 and
        /// __BuildControl__control10. Their child controls are therefore created when the pane
        /// instantiates these templates, not when the pane itself is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.AccordionPane @__BuildControlLossCausePane() {
            global::AjaxControlToolkit.AccordionPane @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.AccordionPane();
            this.LossCausePane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // CompiledTemplateBuilder only keeps the delegate. The label is built later, each time
            // the pane calls InstantiateIn on this template.
            @__ctrl.Header = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.Content = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            @__ctrl.ID = "LossCausePane";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header label of the second accordion pane and stores it in RCOtherPaneLbl.
        /// TemplateControl is set for the same reason as on RCLossPaneLbl, because this label is
        /// also created inside a template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCOtherPaneLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCOtherPaneLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCOtherPaneLbl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template method for OthersPane. It mirrors __BuildControl__control9 but places
        /// RCOtherPaneLbl, and it runs whenever the pane instantiates its header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            global::Dorlevel.WEB.UI.RCLabel RCOtherPaneLbl1;
            RCOtherPaneLbl1 = this.@__BuildControlRCOtherPaneLbl();
            @__parser.AddParsedSubObject(RCOtherPaneLbl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        /// <summary>
        /// Builds the second radio list, stored in RCRdgOthers, with the same vertical, two-column
        /// table layout as RCRdgLossCause. The RadioButtonList casts assign the base class's layout
        /// members.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlRCRdgOthers() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.RCRdgOthers = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCRdgOthers";
            ((global::System.Web.UI.WebControls.RadioButtonList)(@__ctrl)).RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Vertical;
            ((global::System.Web.UI.WebControls.RadioButtonList)(@__ctrl)).RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Table;
            ((global::System.Web.UI.WebControls.RadioButtonList)(@__ctrl)).RepeatColumns = 2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds RqfOthers, a disabled required-field validator for RCRdgOthers that is also in
        /// the "CandOppVldGrp" group. It mirrors RqfLossCause, except for its own error message
        /// text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRqfOthers() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RqfOthers = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RqfOthers";
            // Resolved by ID within the OthersPane content container, where
            // __BuildControl__control12 also places RCRdgOthers.
            @__ctrl.ControlToValidate = "RCRdgOthers";
            @__ctrl.ErrorMessage = "tasdaest";
            @__ctrl.ValidationGroup = "CandOppVldGrp";
            // While this is false, an empty selection in RCRdgOthers does not fail the group.
            // Setting it to true makes the list required.
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template method for OthersPane. It adds RCRdgOthers and then RqfOthers to one
        /// container, so ControlToValidate can resolve.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList RCRdgOthers1;
            RCRdgOthers1 = this.@__BuildControlRCRdgOthers();
            @__parser.AddParsedSubObject(RCRdgOthers1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator RqfOthers1;
            RqfOthers1 = this.@__BuildControlRqfOthers();
            @__parser.AddParsedSubObject(RqfOthers1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        /// <summary>
        /// Builds the second accordion pane, stored in OthersPane, 150 pixels high. Its header and
        /// content come from __BuildControl__control11 and __BuildControl__control12.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.AccordionPane @__BuildControlOthersPane() {
            global::AjaxControlToolkit.AccordionPane @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.AccordionPane();
            this.OthersPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Header = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            @__ctrl.Content = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
            @__ctrl.ID = "OthersPane";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two panes to the accordion's pane collection in a fixed order: LossCausePane at
        /// index 0 and OthersPane at index 1. Any code that selects a pane by index depends on this
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::AjaxControlToolkit.AccordionPaneCollection @__ctrl) {
            global::AjaxControlToolkit.AccordionPane @__ctrl1;
            @__ctrl1 = this.@__BuildControlLossCausePane();
            @__ctrl.Add(@__ctrl1);
            global::AjaxControlToolkit.AccordionPane @__ctrl2;
            @__ctrl2 = this.@__BuildControlOthersPane();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the accordion stored in SalesLvlAcc, 300 by 150 pixels. AutoSize.Limit keeps the
        /// control within its set height, so longer pane content scrolls instead of growing the
        /// page. RequireOpenedPane keeps one pane open at all times, so clicking the open pane's
        /// header does not collapse it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.Accordion @__BuildControlSalesLvlAcc() {
            global::AjaxControlToolkit.Accordion @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.Accordion();
            this.SalesLvlAcc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SalesLvlAcc";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoSize = global::AjaxControlToolkit.AutoSize.Limit;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.RequireOpenedPane = true;
            // The panes are added after the accordion's own properties are set. The collection
            // passed in is the accordion's live Panes list.
            this.@__BuildControl__control8(@__ctrl.Panes);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the closing-date row, stored in RCCloseDateLbl, with UIPOPKey
        /// "EstimatedClosingDate", the same key as RCCloseDateVal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCCloseDateLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCCloseDateLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCloseDateLbl";
            @__ctrl.UIPOPKey = "EstimatedClosingDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the date chooser stored in RCCloseDateVal, with DataField "D_YEDEK1" and a width
        /// of 149 pixels. Unlike the code, probability and sales-value editors, it has no
        /// AutoPostBack here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlRCCloseDateVal() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.RCCloseDateVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCCloseDateVal";
            @__ctrl.DataField = "D_YEDEK1";
            @__ctrl.UIPOPKey = "EstimatedClosingDate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(149, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the probability row, stored in RCProbLbl, with UIPOPKey
        /// "Probability", shared with RCProbCmb.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCProbLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCProbLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCProbLbl";
            @__ctrl.UIPOPKey = "Probability";
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns one list item for the probability combo box. Text and Value are both "0", so the
        /// submitted value equals the displayed one. Each builder from here through
        /// __BuildControl__control24 follows the same pattern, ten units higher each time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "0";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "10";
            @__ctrl.Value = "10";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control16() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "20";
            @__ctrl.Value = "20";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control17() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "30";
            @__ctrl.Value = "30";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control18() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "40";
            @__ctrl.Value = "40";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control19() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "50";
            @__ctrl.Value = "50";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control20() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "60";
            @__ctrl.Value = "60";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control21() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "70";
            @__ctrl.Value = "70";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control22() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "80";
            @__ctrl.Value = "80";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control23() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "90";
            @__ctrl.Value = "90";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last of the eleven list items, with Text and Value "100". It closes the 0 to 100 range
        /// in steps of 10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control24() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "100";
            @__ctrl.Value = "100";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the probability combo box's Items collection with the eleven items built above, in
        /// ascending order from "0" to "100". Index equals value divided by ten, so selecting index
        /// 3 yields the value "30".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.ListItem @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.ListItem @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.ListItem @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.ListItem @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.ListItem @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.ListItem @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Builds the probability combo box stored in RCProbCmb, with DataField "OLASILIK" and a
        /// width of 149 pixels. AutoPostBack is set through a ListControl cast, so changing the
        /// selection posts the page back at once. Unlike the other combo boxes in this form, its
        /// items are fixed here at build time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlRCProbCmb() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.RCProbCmb = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCProbCmb";
            @__ctrl.UIPOPKey = "Probability";
            @__ctrl.DataField = "OLASILIK";
            ((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).AutoPostBack = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(149, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Items are reached through the ListControl cast, so they go into the standard list
            // collection. A selection like "50" then comes back as the SelectedValue "50".
            this.@__BuildControl__control13(((global::System.Web.UI.WebControls.ListControl)(@__ctrl)).Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the sales-value row, stored in RCSaleValueLbl, with UIPOPKey
        /// "SalesValues", matching RCSaleValueEdt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCSaleValueLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCSaleValueLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCSaleValueLbl";
            @__ctrl.UIPOPKey = "SalesValues";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the numeric editor stored in RCSaleValueEdt, with DataField "SATISDEGER" and a
        /// width of 141 pixels, which matches numLBLSalesScaledWorth in the row below. AutoPostBack
        /// is on, so editing the amount posts back right away. No change handler is wired here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlRCSaleValueEdt() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCSaleValueEdt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCSaleValueEdt";
            @__ctrl.DataField = "SATISDEGER";
            @__ctrl.UIPOPKey = "SalesValues";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(141, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label that sits in an 80-pixel cell next to the sales-value editor.
        /// Its UIPOPKey is "FXType".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCFXTypeLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCFXTypeLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCFXTypeLbl";
            @__ctrl.UIPOPKey = "FXType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds RCFXTypeDLbl, an RCDBLabel in the 100-pixel cell at the end of the sales-value
        /// row. It shares UIPOPKey "FXType" with the caption beside it and has no editor of its
        /// own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlRCFXTypeDLbl() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCFXTypeDLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCFXTypeDLbl";
            @__ctrl.UIPOPKey = "FXType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the weighted-amount row. Unlike most labels here, it gets a fixed
        /// Text and no UIPOPKey.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblSalesScaledWorth() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblSalesScaledWorth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSalesScaledWorth";
            @__ctrl.Text = "Agirlikli tutar";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the RCDBNumberLabel stored in numLBLSalesScaledWorth, 141 pixels wide to line up
        /// with RCSaleValueEdt above it. No DataField or UIPOPKey is set here, so its value has to
        /// come from elsewhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__BuildControlnumLBLSalesScaledWorth() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.numLBLSalesScaledWorth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "numLBLSalesScaledWorth";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(141, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the description row, stored in RCDescLbl, with UIPOPKey
        /// "Description", shared with RCDescMEdt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCDescLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCDescLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDescLbl";
            @__ctrl.UIPOPKey = "Description";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multi-line editor stored in RCDescMEdt, 300 by 60 pixels, with DataField
        /// "ACIKLAMA".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__BuildControlRCDescMEdt() {
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.RCDescMEdt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDescMEdt";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataField = "ACIKLAMA";
            @__ctrl.UIPOPKey = "Description";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the privacy panel stored in pnlPrivacy. The only child added here is a whitespace
        /// literal, so any visible content comes from the PrivacySelectionPan type itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.CRM.PrivacySelectionPan @__BuildControlpnlPrivacy() {
            global::Dorlevel.WEB.UI.CRM.PrivacySelectionPan @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.CRM.PrivacySelectionPan();
            this.pnlPrivacy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlPrivacy";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the main panel stored in pnlmain. Static table markup alternates with server
        /// controls: the code row, then owner, authorized person, activity, sales level (the
        /// accordion), closing date, probability, sales value with currency labels, weighted
        /// amount, description and privacy. Every label and editor is added in document order, so
        /// moving a control means moving its AddParsedSubObject call together with the markup
        /// strings on each side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlmain() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlmain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlmain";
            // Sets the style as a raw attribute, so padding: 0 is written as-is into the panel's
            // rendered element.
            @__ctrl.Attributes.Add("Style", "padding: 0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the outer 550-pixel table and the inner table with cellspacing 5. The rows
            // added next all live inside this inner table, and the closing tags arrive only in the
            // last literal.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <table style=\"width: 550px\" cellpadding=\"0\" cellspacing=\"0\">\r\n                    <tr>\r\n                        <td align=\"left\">\r\n                            <table cellpadding=\"0\" cellspacing=\"5\">\r\n                                "));
            global::System.Web.UI.HtmlControls.HtmlTableRow codeArea1;
            codeArea1 = this.@__BuildControlcodeArea();
            @__parser.AddParsedSubObject(codeArea1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <tr>\r\n                                    <td style=\"width: 150px\">\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel RCOwnerLbl1;
            RCOwnerLbl1 = this.@__BuildControlRCOwnerLbl();
            @__parser.AddParsedSubObject(RCOwnerLbl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td colspan=\"3\">\r\n                                        "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox RCOwnerCombo1;
            RCOwnerCombo1 = this.@__BuildControlRCOwnerCombo();
            @__parser.AddParsedSubObject(RCOwnerCombo1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel lblAuthorizedPerson1;
            lblAuthorizedPerson1 = this.@__BuildControllblAuthorizedPerson();
            @__parser.AddParsedSubObject(lblAuthorizedPerson1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            global::Dorlevel.WEB.UI.CRM.RCAuthorizedPersonCombo comboAuthorizedPerson1;
            comboAuthorizedPerson1 = this.@__BuildControlcomboAuthorizedPerson();
            @__parser.AddParsedSubObject(comboAuthorizedPerson1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel RCActLbl1;
            RCActLbl1 = this.@__BuildControlRCActLbl();
            @__parser.AddParsedSubObject(RCActLbl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td colspan=\"3\">\r\n                                        "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox RCActCombo1;
            RCActCombo1 = this.@__BuildControlRCActCombo();
            @__parser.AddParsedSubObject(RCActCombo1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel RCSaleLevelLbl1;
            RCSaleLevelLbl1 = this.@__BuildControlRCSaleLevelLbl();
            @__parser.AddParsedSubObject(RCSaleLevelLbl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td colspan=\"3\">\r\n                                        "));
            global::AjaxControlToolkit.Accordion SalesLvlAcc1;
            SalesLvlAcc1 = this.@__BuildControlSalesLvlAcc();
            @__parser.AddParsedSubObject(SalesLvlAcc1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel RCCloseDateLbl1;
            RCCloseDateLbl1 = this.@__BuildControlRCCloseDateLbl();
            @__parser.AddParsedSubObject(RCCloseDateLbl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td colspan=\"3\" align=\"left\" style=\"padding-bottom: 2px\">\r\n                                        "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser RCCloseDateVal1;
            RCCloseDateVal1 = this.@__BuildControlRCCloseDateVal();
            @__parser.AddParsedSubObject(RCCloseDateVal1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel RCProbLbl1;
            RCProbLbl1 = this.@__BuildControlRCProbLbl();
            @__parser.AddParsedSubObject(RCProbLbl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td colspan=\"3\" align=\"left\" style=\"padding-bottom: 2px\">\r\n                                        "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox RCProbCmb1;
            RCProbCmb1 = this.@__BuildControlRCProbCmb();
            @__parser.AddParsedSubObject(RCProbCmb1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel RCSaleValueLbl1;
            RCSaleValueLbl1 = this.@__BuildControlRCSaleValueLbl();
            @__parser.AddParsedSubObject(RCSaleValueLbl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-bottom: 2px; padding-right: 5px\">\r\n                                        "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit RCSaleValueEdt1;
            RCSaleValueEdt1 = this.@__BuildControlRCSaleValueEdt();
            @__parser.AddParsedSubObject(RCSaleValueEdt1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"width: 80px\">\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel RCFXTypeLbl1;
            RCFXTypeLbl1 = this.@__BuildControlRCFXTypeLbl();
            @__parser.AddParsedSubObject(RCFXTypeLbl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"width: 100px\">\r\n                                        "));
            global::Dorlevel.WEB.UI.Common.RCDBLabel RCFXTypeDLbl1;
            RCFXTypeDLbl1 = this.@__BuildControlRCFXTypeDLbl();
            @__parser.AddParsedSubObject(RCFXTypeDLbl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::Dorlevel.WEB.UI.RCLabel lblSalesScaledWorth1;
            lblSalesScaledWorth1 = this.@__BuildControllblSalesScaledWorth();
            @__parser.AddParsedSubObject(lblSalesScaledWorth1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"padding-bottom: 2px; padding-right: 5px\">\r\n                                        "));
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel numLBLSalesScaledWorth1;
            numLBLSalesScaledWorth1 = this.@__BuildControlnumLBLSalesScaledWorth();
            @__parser.AddParsedSubObject(numLBLSalesScaledWorth1);
            // Reads 374 characters starting at offset 0 of the string resource set in
            // FrameworkInitialize, and adds that markup between the weighted-amount number label
            // and the description label. The offset and length must match the resource, so this
            // call works only after SetStringResourcePointer has run.
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(0, 374, true));
            global::Dorlevel.WEB.UI.RCLabel RCDescLbl1;
            RCDescLbl1 = this.@__BuildControlRCDescLbl();
            @__parser.AddParsedSubObject(RCDescLbl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td colspan=\"3\" align=\"left\">\r\n                                        "));
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit RCDescMEdt1;
            RCDescMEdt1 = this.@__BuildControlRCDescMEdt();
            @__parser.AddParsedSubObject(RCDescMEdt1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td colspan=\"2\">\r\n                                        "));
            global::Dorlevel.WEB.UI.CRM.PrivacySelectionPan pnlPrivacy1;
            pnlPrivacy1 = this.@__BuildControlpnlPrivacy();
            @__parser.AddParsedSubObject(pnlPrivacy1);
            // Closes the inner table, its cell and row, and the outer table opened in the first
            // literal. Without it the rendered HTML would be left unbalanced.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Inner template method of the DGroup's ContainerPanel. It puts pnlmain between whitespace
        /// literals, so pnlmain and every control under it are created only when that template is
        /// instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Panel pnlmain1;
            pnlmain1 = this.@__BuildControlpnlmain();
            @__parser.AddParsedSubObject(pnlmain1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Gives the DGroup's inner ContainerPanel its InnerTemplate. The wrapped delegate defers
        /// building pnlmain until the ContainerPanel instantiates the template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
        }
        
        /// <summary>
        /// Builds the DGroup frame stored in DGMain at 100 percent width, with fixed Description
        /// and GroupCaption text and an app-relative image URL. It then styles the description cell
        /// and attaches the inner template. It is the last child __BuildControlTree adds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGMain() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGMain = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGMain";
            // Percentage units let the frame stretch with its container, while the inner table
            // inside keeps its fixed 550-pixel width.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Description = "test";
            @__ctrl.GroupCaption = "test";
            @__ctrl.ImageURL = "~/NImages/aday.png";
            // Both helpers receive objects the DGroup already owns, DescriptionCellStyle and
            // InnerPanel, and change them in place, so the DGroup must exist before they are
            // called.
            this.@__BuildControl__control2(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds this control's top-level children in order: the language extender, hdnCustomerCode,
        /// HdnCode and DGMain, each followed by a newline literal. Only these four and their
        /// non-template descendants exist when FrameworkInitialize returns. Everything under
        /// pnlmain and the accordion panes waits for its template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmcandidateopportunitymain_ascx @__ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender RCLanBagExt1;
            RCLanBagExt1 = this.@__BuildControlRCLanBagExt();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(RCLanBagExt1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.HiddenField hdnCustomerCode1;
            hdnCustomerCode1 = this.@__BuildControlhdnCustomerCode();
            @__parser.AddParsedSubObject(hdnCustomerCode1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.HiddenField HdnCode1;
            HdnCode1 = this.@__BuildControlHdnCode();
            @__parser.AddParsedSubObject(HdnCode1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::Dorlevel.WEB.UI.Common.DGroup DGMain1;
            DGMain1 = this.@__BuildControlDGMain();
            @__parser.AddParsedSubObject(DGMain1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs the base initialization first, then points the control at the cached string
        /// resource, then builds the control tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, because __BuildControlpnlmain calls
            // CreateResourceBasedLiteralControl, which reads from this resource by offset.
            base.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_crm_crmcandidateopportunitymain_ascx.@__stringResource, 0);
            // Passes this control as the root, so every top-level child is added to this control's
            // own Controls collection.
            this.@__BuildControlTree(this);
        }
    }
}
