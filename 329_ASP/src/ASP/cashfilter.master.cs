/*
 * Builds the control tree of a master page that is itself nested inside
 * "~/NMasterPages/Filtering.master". FrameworkInitialize calls __BuildControlTree, which points at
 * that outer master and registers five content templates, one for each of its slots cphCustom1 to
 * cphCustom5. The first template lays out a filter group whose inner panel holds a table with a
 * cash master code label and code editor, followed by the nested placeholder cphCustom1_1. The
 * other four templates each wrap one nested placeholder, cphCustom2_1 to cphCustom2_4. Each nested
 * placeholder is filled from a content page's template when one is supplied, and with plain
 * whitespace otherwise. Built controls are stored in protected fields declared in the base class,
 * whose OnLoad wires the editor's lookup filter.
 */
namespace ASP
{
    #region Using Directives

    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;

    #endregion
    
    /// <summary>
    /// Adds only the markup-building side to NMasterPages_Core_Cash_CashFiltering: every control
    /// field it assigns (rclbCashMasterCode, rcteCashMasterCode, dgCashFilter and the cphCustom
    /// placeholders) is declared there, and the event wiring and filter logic live there too.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nmasterpages_core_cash_cashfilter_master : global::NMasterPages_Core_Cash_CashFiltering {
        
        /// <summary>
        /// Holds the template a content page supplies for the nested placeholder cphCustom1_1.
        /// __BuildControlcphCustom1_1 overwrites it from ContentTemplates when that dictionary
        /// exists, and a null value there means the placeholder falls back to its default
        /// whitespace.
        /// </summary>
        private System.Web.UI.ITemplate __Template_cphCustom1_1;
        
        /// <summary>
        /// Same role for cphCustom2_1; the next two fields do the same for cphCustom2_2 and
        /// cphCustom2_3, and the field after them for cphCustom2_4, each filled by its own
        /// placeholder builder.
        /// </summary>
        private System.Web.UI.ITemplate __Template_cphCustom2_1;
        
        private System.Web.UI.ITemplate __Template_cphCustom2_2;
        
        private System.Web.UI.ITemplate __Template_cphCustom2_3;
        
        private System.Web.UI.ITemplate __Template_cphCustom2_4;

        /// <summary>
        /// Static, so it is shared by every instance; the first constructed instance sets it to
        /// true, and the shown code reads it only in the constructor.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nmasterpages_core_cash_cashfilter_master() {
            // Records the app-relative path of the master markup this class renders; relative
            // paths used by child controls resolve against the directory of this path.
            this.AppRelativeVirtualPath = "~/NMasterPages/Core/Cash/CashFilter.master";
            if ((global::ASP.nmasterpages_core_cash_cashfilter_master.@__initialized == false)) {
                global::ASP.nmasterpages_core_cash_cashfilter_master.@__initialized = true;
            }
            // Declares the IDs of the nested placeholders that content pages using this master may
            // target. They are stored in lower case, while the builders below look templates up by
            // their mixed-case IDs such as "cphCustom1_1".
            ContentPlaceHolders.Add("cphcustom1_1");
            ContentPlaceHolders.Add("cphcustom2_1");
            ContentPlaceHolders.Add("cphcustom2_2");
            ContentPlaceHolders.Add("cphcustom2_3");
            ContentPlaceHolders.Add("cphcustom2_4");
        }
        
        /// <summary>
        /// Turns off name-based wiring of handlers such as Page_Load, which is why the base class
        /// overrides OnLoad instead of declaring a Page_Load method.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Exposes the cphCustom1_1 template field. Single means the content is instantiated once,
        /// so controls inside it can be reached directly rather than only through a repeating
        /// container. The four properties below follow the same pattern for cphCustom2_1 to
        /// cphCustom2_4.
        /// </summary>
        [global::System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainer(typeof(global::System.Web.UI.MasterPage))]
        public virtual System.Web.UI.ITemplate Template_cphCustom1_1 {
            get {
                return this.__Template_cphCustom1_1;
            }
            set {
                this.__Template_cphCustom1_1 = value;
            }
        }
        
        [global::System.Web.UI.TemplateContainer(typeof(global::System.Web.UI.MasterPage))]
        [global::System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_cphCustom2_1 {
            get {
                return this.__Template_cphCustom2_1;
            }
            set {
                this.__Template_cphCustom2_1 = value;
            }
        }
        
        [global::System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainer(typeof(global::System.Web.UI.MasterPage))]
        public virtual System.Web.UI.ITemplate Template_cphCustom2_2 {
            get {
                return this.__Template_cphCustom2_2;
            }
            set {
                this.__Template_cphCustom2_2 = value;
            }
        }
        
        [global::System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainer(typeof(global::System.Web.UI.MasterPage))]
        public virtual System.Web.UI.ITemplate Template_cphCustom2_3 {
            get {
                return this.__Template_cphCustom2_3;
            }
            set {
                this.__Template_cphCustom2_3 = value;
            }
        }
        
        [global::System.Web.UI.TemplateContainer(typeof(global::System.Web.UI.MasterPage))]
        [global::System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_cphCustom2_4 {
            get {
                return this.__Template_cphCustom2_4;
            }
            set {
                this.__Template_cphCustom2_4 = value;
            }
        }

        /// <summary>
        /// Creates the caption label and stores it in the base-class field before returning it. The
        /// skin is applied first, so the ID, text and 120-pixel width set afterwards override any
        /// values the skin supplies. The label and the editor below share the same UIPOPKey value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbCashMasterCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbCashMasterCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCashMasterCode";
            @__ctrl.Text = "Kasa Kodu";
            @__ctrl.UIPOPKey = "CashMasterCode";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(120);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the cash master code editor and assigns rcteCashMasterCode. Base OnLoad
        /// subscribes to this field's OnLookUpFilter, so the field must already be assigned by the
        /// time Load runs. As with the label, skin values are applied first and then overridden by
        /// the explicit ID, key, 150-pixel width and CodeType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit __BuildControlrcteCashMasterCode() {
            global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit();
            this.rcteCashMasterCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCashMasterCode";
            @__ctrl.UIPOPKey = "CashMasterCode";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.CodeType = Dorlevel.WEB.UI.Editors.CodeTypes.Master;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the nested placeholder cphCustom1_1. When the content page supplied a template
        /// under that ID, it is instantiated inside the placeholder. Otherwise, including when
        /// ContentTemplates is null or has no such key, a whitespace literal becomes the default
        /// content. The result is stored in the template field, so Template_cphCustom1_1 reports
        /// what was found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcphCustom1_1() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.cphCustom1_1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cphCustom1_1";
            if ((this.ContentTemplates != null)) {
                this.@__Template_cphCustom1_1 = ((System.Web.UI.ITemplate)(this.ContentTemplates["cphCustom1_1"]));
            }
            if ((this.@__Template_cphCustom1_1 != null)) {
                this.@__Template_cphCustom1_1.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor parserAccessor;
                parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
                parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            }
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 14 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td align=\"left\">\r\n" +
                        "                            "));
            
            #line default
            #line hidden
            // Each child is built, which also assigns its base-class field, before it is added to
            // the parser, so the field is set even if adding it were to fail.
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.__BuildControlrclbCashMasterCode();
            
            #line 18 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 18 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"left\">\r\n   " +
                        "                         "));
            
            #line default
            #line hidden
            global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__ctrl2 = this.__BuildControlrcteCashMasterCode();
            
            #line 20 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 20 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    "));
            
            #line default
            #line hidden
            // The placeholder sits inside the table but outside its only row, so whatever a
            // content page puts there is rendered after the label and editor row.
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl3 = this.__BuildControlcphCustom1_1();
            
            #line 23 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 23 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </table>\r\n            "));
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgCashFilter() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgCashFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgCashFilter";
            this.__BuildControl__control2(((Dorlevel.WEB.UI.Common.ContainerPanel)(@__ctrl.InnerPanel)));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 5 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1 = this.__BuildControldgCashFilter();
            
            #line 11 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 11 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n    <br />\r\n    <br />\r\n    <br />\r\n"));
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcphCustom2_1() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.cphCustom2_1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cphCustom2_1";
            if ((this.ContentTemplates != null)) {
                this.@__Template_cphCustom2_1 = ((System.Web.UI.ITemplate)(this.ContentTemplates["cphCustom2_1"]));
            }
            if ((this.@__Template_cphCustom2_1 != null)) {
                this.@__Template_cphCustom2_1.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor parserAccessor;
                parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
                parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 30 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1 = this.__BuildControlcphCustom2_1();
            
            #line 34 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 34 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcphCustom2_2() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.cphCustom2_2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cphCustom2_2";
            if ((this.ContentTemplates != null)) {
                this.@__Template_cphCustom2_2 = ((System.Web.UI.ITemplate)(this.ContentTemplates["cphCustom2_2"]));
            }
            if ((this.@__Template_cphCustom2_2 != null)) {
                this.@__Template_cphCustom2_2.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor parserAccessor;
                parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
                parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 38 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1 = this.__BuildControlcphCustom2_2();
            
            #line 42 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 42 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcphCustom2_3() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.cphCustom2_3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cphCustom2_3";
            if ((this.ContentTemplates != null)) {
                this.@__Template_cphCustom2_3 = ((System.Web.UI.ITemplate)(this.ContentTemplates["cphCustom2_3"]));
            }
            if ((this.@__Template_cphCustom2_3 != null)) {
                this.@__Template_cphCustom2_3.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor parserAccessor;
                parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
                parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 46 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1 = this.__BuildControlcphCustom2_3();
            
            #line 50 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 50 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcphCustom2_4() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.cphCustom2_4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cphCustom2_4";
            if ((this.ContentTemplates != null)) {
                this.@__Template_cphCustom2_4 = ((System.Web.UI.ITemplate)(this.ContentTemplates["cphCustom2_4"]));
            }
            if ((this.@__Template_cphCustom2_4 != null)) {
                this.@__Template_cphCustom2_4.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor parserAccessor;
                parserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
                parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 54 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1 = this.__BuildControlcphCustom2_4();
            
            #line 58 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 58 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nmasterpages_core_cash_cashfilter_master @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            this.AddContentTemplate("cphCustom1", ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)))));
            this.AddContentTemplate("cphCustom2", ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)))));
            this.AddContentTemplate("cphCustom3", ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)))));
            this.AddContentTemplate("cphCustom4", ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)))));
            this.AddContentTemplate("cphCustom5", ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent5)))));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 4 "NMasterPages\Core\Cash\CashFilter.master"
            // Whitespace that sits between the top-level content blocks; the five literals added
            // here carry no controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 29 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 37 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 45 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 53 "NMasterPages\Core\Cash\CashFilter.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
