/*
 * Assembles the user control's child controls when the framework initializes it, through a chain
 * of private builder methods. Each builder creates one control, stores it in an inherited field,
 * configures it and returns it to its parent. The tree is a language bag extender followed by an
 * UpdatePanel, whose content template lays out an HTML table: a hidden input, two captioned groups
 * that each hold a three-option radio button list, and a full-width cell below them. Both radio
 * lists post back on change and are wired to handlers inherited from CrmCustomerCandOpp. Controls
 * inside templates are built lazily, so their fields stay null until the owning panel instantiates
 * the template.
 */
namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcustomercandopplist_ascx : global::CrmCustomerCandOpp {
        
        /// <summary>
        /// This static flag is shared by every instance in the application domain. It starts false,
        /// and the constructor sets it to true on the first construction, after which the check
        /// inside the constructor does nothing.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_crmcustomercandopplist_ascx() {
            // The virtual path is set before anything else, so relative URLs resolved through this
            // control are based on the .ascx location under NUserControls/NPTemelSet/CRM.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmCustomerCandOppList.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_crmcustomercandopplist_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmcustomercandopplist_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the LanguageBagExtender, assigns it to the inherited RcLangBagExt field and
        /// gives it the ID "RcLangBagExt". Unlike most builders here, it sets no TemplateControl
        /// and applies no skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden input stored in inputCode. Because it is built inside the UpdatePanel
        /// template, the field is set only once that template runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlinputCode() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.inputCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "inputCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the type group's HeaderRowStyle and changes nothing, so the header row keeps
        /// its default style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        }
        
        /// <summary>
        /// Makes the type group's description cell italic; the status group gets the same setting
        /// from its own builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Italic = true;
        }
        
        /// <summary>
        /// The three type options carry the values "0", "1" and "2". They are added in that order,
        /// so each value equals its index in the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "Aday";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Fırsat";
            return @__ctrl;
        }
        
        /// <summary>
        /// Marked Selected, so on first render the option with value "2" is checked, giving
        /// SelectedIndex 2 and SelectedValue "2" until the user picks another option.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "2";
            @__ctrl.Text = "Hepsi";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the radio list's Items in the order shown; reordering these calls changes which
        /// index maps to which value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.ListItem @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.ListItem @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl10);
        }
        
        /// <summary>
        /// Builds the record type radio list and stores it in rbListType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrbListType() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rbListType = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the ID and the other properties are set, so any values
            // assigned after this line override skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbListType";
            // With AutoPostBack, picking an option submits the page at once. Because the list sits
            // inside the UpdatePanel, under the panel's default trigger settings this is a partial
            // asynchronous postback.
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control7(@__ctrl.Items);
            // The rbListType_SelectedIndexChanged handler is inherited from the base class. It
            // fires during postback processing when the submitted selection differs from the one
            // held in view state.
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.rbListType_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the type group's inner panel. It places the radio list between two
        /// whitespace literals, and AddParsedSubObject appends each item to the container's
        /// Controls in call order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl11;
            @__ctrl11 = this.@__BuildControlrbListType();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Does not build the radio list directly; it wraps control6 in a CompiledTemplateBuilder.
        /// As a result, rbListType is created and assigned only when the ContainerPanel
        /// instantiates InnerTemplate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
        }
        
        /// <summary>
        /// Builds the captioned group for choosing the record type. It applies the skin, styles the
        /// header and description cells, then installs the inner template that holds rbListType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControldgrpType() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgrpType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgrpType";
            @__ctrl.GroupCaption = "Choose Record Type";
            this.@__BuildControl__control3(@__ctrl.HeaderRowStyle);
            this.@__BuildControl__control4(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control5(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Italic = true;
        }
        
        /// <summary>
        /// The status options mirror the type options: the values "0", "1" and "2" are added in
        /// order, and the option with value "2" is preselected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control16() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "Açık";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control17() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Kapalı";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control18() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "2";
            @__ctrl.Text = "Hepsi";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl16);
            global::System.Web.UI.WebControls.ListItem @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl17);
            global::System.Web.UI.WebControls.ListItem @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl18);
        }
        
        /// <summary>
        /// Builds the status radio list in rbListState. It is configured like rbListType, but it is
        /// wired to the inherited rbListFilterOptions_SelectedIndexChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrbListState() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rbListState = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbListState";
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control15(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.rbListFilterOptions_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl19;
            @__ctrl19 = this.@__BuildControlrbListState();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Uses the same deferred pattern as the type group, so rbListState exists only after this
        /// InnerTemplate is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14));
        }
        
        /// <summary>
        /// Builds the status group with the same structure as dgrpType, using its own style
        /// builders, the caption "Choose Status" and the template holding rbListState.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControldgrpStatus() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgrpStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgrpStatus";
            @__ctrl.GroupCaption = "Choose Status";
            this.@__BuildControl__control11(@__ctrl.HeaderRowStyle);
            this.@__BuildControl__control12(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control13(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side table cell stored in tdGrid, created with the tag name "td" so
        /// that it renders as a td element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdGrid() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdGrid";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:100%");
            // ColSpan 3 lets the cell span the three cells of the row above (20%, 20% and the
            // empty remainder), and the inline 100% width stretches it across the table.
            @__ctrl.ColSpan = 3;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // At build time the cell holds nothing but this whitespace literal.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of the UpdatePanel. It interleaves literal HTML with controls, so the
        /// call order fixes the markup. The literal strings open the table, row and cells that the
        /// DGroup controls and tdGrid render inside, and moving a call would break the nesting of
        /// the table, tr and td tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n     "));
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl20;
            @__ctrl20 = this.@__BuildControlinputCode();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table style=\"width: 100%\">  \r\n            <tr>\r\n                <td style=\"width:20%\">\r\n                    "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl21;
            @__ctrl21 = this.@__BuildControldgrpType();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td style=\"width:20%\">\r\n                    "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl22;
            @__ctrl22 = this.@__BuildControldgrpStatus();
            @__parser.AddParsedSubObject(@__ctrl22);
            // This literal closes the first row with an empty third cell and opens the second row,
            // which tdGrid fills.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td></td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl23;
            @__ctrl23 = this.@__BuildControltdGrid();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        /// <summary>
        /// Builds the UpdatePanel stored in u. Its ContentTemplate points at control2, so
        /// everything inside the panel is created when the panel instantiates the template, not
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel @__BuildControlu() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.u = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "u";
            return @__ctrl;
        }
        
        /// <summary>
        /// Root of the tree. The language bag extender is added to this control first, followed by
        /// a newline literal, the UpdatePanel and a trailing newline, and this is the order in
        /// which they render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmcustomercandopplist_ascx @__ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl24;
            @__ctrl24 = this.@__BuildControlRcLangBagExt();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.UpdatePanel @__ctrl25;
            @__ctrl25 = this.@__BuildControlu();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The framework calls this to set up the control before its Init phase. Calling the base
        /// first lets base setup finish before the tree is built onto this instance, so the
        /// inherited fields are in place before view state and postback data are processed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// Holds a static creation method for the user control; the private constructor keeps the class
    /// itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_crmcustomercandopplist_ascx_56df1c5 {
        
        private FastObjectFactory_app_web_crmcustomercandopplist_ascx_56df1c5() {
        }
        
        /// <summary>
        /// Returns a new control through the parameterless constructor, so the virtual path and
        /// static-flag steps above run for each object it creates.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_crm_crmcustomercandopplist_ascx() {
            return new global::ASP.nusercontrols_nptemelset_crm_crmcustomercandopplist_ascx();
        }
    }
}
