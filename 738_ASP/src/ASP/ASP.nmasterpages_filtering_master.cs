/*
 * Builds the control tree of the Filtering master page, which is itself nested in Main.master and
 * fills that master's "mc" placeholder with a panel holding a hidden default button, a two-view
 * MultiView and a Back button. FrameworkInitialize points the page at the shared string resource,
 * then __BuildControlTree registers __BuildControlContent1 as the "mc" template. When a template
 * runs, each __BuildControlX method creates one control, stores it in its member field, sets its
 * properties and returns it, and its caller appends it with AddParsedSubObject between literal
 * HTML fragments. The first view holds an eleven-tab viewer: five tabs wrap content placeholders
 * that content pages can fill, and the other six hold report options, the filter and order user
 * controls, scaling inputs, output type and printer options. Button clicks go to handlers of the
 * NMasterPages_Filter base class.
 */
namespace ASP {
    using System;
    using System.IO;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;
    using Microsoft.VisualBasic;
    using Infragistics.WebUI.WebDataInput;
    using Infragistics.WebUI.Shared;
    using Infragistics.WebUI.WebSchedule;
    using Infragistics.WebUI.WebCombo;
    using Infragistics.WebUI.WebDataInput.DesignTime;
    using Infragistics.WebUI.WebSchedule.DesignTime;
    using Infragistics.WebUI.WebCombo.DesignTime;
    using Infragistics.Design.Behaviors;
    using Dorlevel.WEB.UI.Container;
    using Infragistics.WebUI.WebSchedule.Designer;
    using Infragistics.WebUI.WebCombo.Designer;
    using Infragistics.WebUI.WebDataInput.Design;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nmasterpages_filtering_master : global::NMasterPages_Filter {
        
        /// <summary>
        /// Each of the five __Template_cphCustomN fields holds the template for one custom
        /// placeholder. It can be set through the matching Template_cphCustomN property, but the
        /// matching __BuildControlcphCustomN method reassigns it from ContentTemplates whenever
        /// that table exists. A null value makes the placeholder fall back to a whitespace literal.
        /// </summary>
        private System.Web.UI.ITemplate __Template_cphCustom1;
        
        private System.Web.UI.ITemplate __Template_cphCustom2;
        
        private System.Web.UI.ITemplate __Template_cphCustom3;
        
        private System.Web.UI.ITemplate __Template_cphCustom4;
        
        private System.Web.UI.ITemplate __Template_cphCustom5;
        
        /// <summary>
        /// Static, so the flag is shared by every instance in the application domain. Only the
        /// first constructor call reads the string resource; later instances reuse the cached
        /// handle.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Opaque handle returned by ReadStringResource. FrameworkInitialize hands it to
        /// SetStringResourcePointer, and every CreateResourceBasedLiteralControl call below then
        /// cuts its HTML out of this resource by offset and length.
        /// </summary>
        private static object __stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nmasterpages_filtering_master() {
            // Identifies this master by its app-relative path.
            this.AppRelativeVirtualPath = "~/NMasterPages/Filtering.master";
            // Reading happens once. Because the fields are static, instances built later skip
            // straight to the placeholder registration with the handle already cached.
            if ((global::ASP.nmasterpages_filtering_master.__initialized == false)) {
                global::ASP.nmasterpages_filtering_master.__stringResource = this.ReadStringResource();
                global::ASP.nmasterpages_filtering_master.__initialized = true;
            }
            // Registers the five placeholder IDs with the MasterPage base. A content page's
            // Content controls are matched against this list. The IDs added here are lowercase,
            // while the ContentTemplates lookups below use "cphCustom1" through "cphCustom5".
            this.ContentPlaceHolders.Add("cphcustom1");
            this.ContentPlaceHolders.Add("cphcustom2");
            this.ContentPlaceHolders.Add("cphcustom3");
            this.ContentPlaceHolders.Add("cphcustom4");
            this.ContentPlaceHolders.Add("cphcustom5");
        }
        
        /// <summary>
        /// TemplateInstance.Single lets controls declared inside a supplied template be reached
        /// directly, as single instances, rather than through a repeating container. The attribute
        /// names RCPagePartViewer as the container type. The same pair of attributes is repeated on
        /// the other four template properties.
        /// </summary>
        [System.Web.UI.TemplateContainerAttribute(typeof(global::Dorlevel.WEB.UI.Container.RCPagePartViewer))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_cphCustom1 {
            get {
                return this.__Template_cphCustom1;
            }
            set {
                this.__Template_cphCustom1 = value;
            }
        }
        
        /// <summary>
        /// Same contract as Template_cphCustom1, for the second custom placeholder. A value set
        /// here is replaced during __BuildControlcphCustom2 whenever ContentTemplates is non-null.
        /// </summary>
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [System.Web.UI.TemplateContainerAttribute(typeof(global::Dorlevel.WEB.UI.Container.RCPagePartViewer))]
        public virtual System.Web.UI.ITemplate Template_cphCustom2 {
            get {
                return this.__Template_cphCustom2;
            }
            set {
                this.__Template_cphCustom2 = value;
            }
        }
        
        /// <summary>
        /// Template for the third custom placeholder. It follows the same override rule as the
        /// others when ContentTemplates is present.
        /// </summary>
        [System.Web.UI.TemplateContainerAttribute(typeof(global::Dorlevel.WEB.UI.Container.RCPagePartViewer))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_cphCustom3 {
            get {
                return this.__Template_cphCustom3;
            }
            set {
                this.__Template_cphCustom3 = value;
            }
        }
        
        /// <summary>
        /// Template for the fourth custom placeholder, read by __BuildControlcphCustom4 after the
        /// ContentTemplates lookup.
        /// </summary>
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [System.Web.UI.TemplateContainerAttribute(typeof(global::Dorlevel.WEB.UI.Container.RCPagePartViewer))]
        public virtual System.Web.UI.ITemplate Template_cphCustom4 {
            get {
                return this.__Template_cphCustom4;
            }
            set {
                this.__Template_cphCustom4 = value;
            }
        }
        
        /// <summary>
        /// Template for the fifth custom placeholder, read by __BuildControlcphCustom5 after the
        /// ContentTemplates lookup.
        /// </summary>
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [System.Web.UI.TemplateContainerAttribute(typeof(global::Dorlevel.WEB.UI.Container.RCPagePartViewer))]
        public virtual System.Web.UI.ITemplate Template_cphCustom5 {
            get {
                return this.__Template_cphCustom5;
            }
            set {
                this.__Template_cphCustom5 = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnFake() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnFake = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnFake";
            @__ctrl.CausesValidation = false;
            // With UseSubmitBehavior off, the button renders as a plain button that posts back
            // through script rather than acting as the form's native submit button.
            @__ctrl.UseSubmitBehavior = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcphCustom1() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.cphCustom1 = @__ctrl;
            @__ctrl.ID = "cphCustom1";
            // ContentTemplates is null when no content page has registered any templates for this
            // master. In that case any value set earlier through Template_cphCustom1 is kept;
            // otherwise that value is overwritten by the lookup result.
            if ((this.ContentTemplates != null)) {
                this.__Template_cphCustom1 = ((System.Web.UI.ITemplate)(this.ContentTemplates["cphCustom1"]));
            }
            // Only one source of children is used: either the supplied template or the default
            // whitespace, never both.
            if ((this.__Template_cphCustom1 != null)) {
                this.__Template_cphCustom1.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControltab1() {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.tab1 = @__ctrl;
            @__ctrl.ID = "tab1";
            @__ctrl.Caption = "[Custom1]";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl1 = this.__BuildControlcphCustom1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcphCustom2() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.cphCustom2 = @__ctrl;
            @__ctrl.ID = "cphCustom2";
            if ((this.ContentTemplates != null)) {
                this.__Template_cphCustom2 = ((System.Web.UI.ITemplate)(this.ContentTemplates["cphCustom2"]));
            }
            if ((this.__Template_cphCustom2 != null)) {
                this.__Template_cphCustom2.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControltab2() {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.tab2 = @__ctrl;
            @__ctrl.ID = "tab2";
            @__ctrl.Caption = "[Custom2]";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl1 = this.__BuildControlcphCustom2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcphCustom3() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.cphCustom3 = @__ctrl;
            @__ctrl.ID = "cphCustom3";
            if ((this.ContentTemplates != null)) {
                this.__Template_cphCustom3 = ((System.Web.UI.ITemplate)(this.ContentTemplates["cphCustom3"]));
            }
            if ((this.__Template_cphCustom3 != null)) {
                this.__Template_cphCustom3.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControltab3() {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.tab3 = @__ctrl;
            @__ctrl.ID = "tab3";
            @__ctrl.Caption = "[Custom3]";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl1 = this.__BuildControlcphCustom3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcphCustom4() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.cphCustom4 = @__ctrl;
            @__ctrl.ID = "cphCustom4";
            if ((this.ContentTemplates != null)) {
                this.__Template_cphCustom4 = ((System.Web.UI.ITemplate)(this.ContentTemplates["cphCustom4"]));
            }
            if ((this.__Template_cphCustom4 != null)) {
                this.__Template_cphCustom4.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControltab4() {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.tab4 = @__ctrl;
            @__ctrl.ID = "tab4";
            @__ctrl.Caption = "[Custom4]";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl1 = this.__BuildControlcphCustom4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcphCustom5() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.cphCustom5 = @__ctrl;
            @__ctrl.ID = "cphCustom5";
            if ((this.ContentTemplates != null)) {
                this.__Template_cphCustom5 = ((System.Web.UI.ITemplate)(this.ContentTemplates["cphCustom5"]));
            }
            if ((this.__Template_cphCustom5 != null)) {
                this.__Template_cphCustom5.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControltab5() {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.tab5 = @__ctrl;
            @__ctrl.ID = "tab5";
            @__ctrl.Caption = "[Custom5]";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl1 = this.__BuildControlcphCustom5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclreportCaption() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclreportCaption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclreportCaption";
            @__ctrl.UIPOPKey = "Report.Caption";
            @__ctrl.Text = "Başlık";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlreportCaption() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.reportCaption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Report.Caption";
            @__ctrl.ID = "reportCaption";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrcldoNotPrintZeroValues() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rcldoNotPrintZeroValues = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcldoNotPrintZeroValues";
            @__ctrl.UIPOPKey = "Report.DoNotPrintZeroValues";
            @__ctrl.Text = "Sıfır değerler basılmasın";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControldoNotPrintZeroValues() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.doNotPrintZeroValues = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Report.DoNotPrintZeroValues";
            @__ctrl.ID = "doNotPrintZeroValues";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbIncludeHyperlinks() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbIncludeHyperlinks = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbIncludeHyperlinks";
            @__ctrl.UIPOPKey = "Report.IncludeHyperlinks";
            @__ctrl.Text = "Rapor çıktısından veri ekranlarına erişim";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbIncludeHyperlinks() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbIncludeHyperlinks = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbIncludeHyperlinks";
            @__ctrl.UIPOPKey = "Report.IncludeHyperlinks";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintReportInputFields() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintReportInputFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintReportInputFields";
            @__ctrl.UIPOPKey = "Report.PrintReportInputFields";
            @__ctrl.Text = "Kullanıcı kısıtlarını rapor çıktısına yaz";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintReportInputFields() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintReportInputFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintReportInputFields";
            @__ctrl.UIPOPKey = "Report.PrintReportInputFields";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControltab6() {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.tab6 = @__ctrl;
            @__ctrl.ID = "tab6";
            @__ctrl.Caption = "[Rapor Seçenekleri]";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // CreateResourceBasedLiteralControl takes a start offset and a length into the string
            // resource. The slices are laid end to end in build order: 0+293 = 293, 293+317 = 610,
            // 610+371 = 981, and 981+317 = 1298, where tab9 begins. Changing the length of one
            // slice would shift the start of every later one.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 293, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclreportCaption();
            @__parser.AddParsedSubObject(__ctrl1);
            // Inline literal that closes the label's cell and opens a left-aligned cell for the
            // editor. The same fragment separates every label from its editor in this tab.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl2 = this.__BuildControlreportCaption();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(293, 317, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl3 = this.__BuildControlrcldoNotPrintZeroValues();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl4 = this.__BuildControldoNotPrintZeroValues();
            @__parser.AddParsedSubObject(__ctrl4);
            // Starts at 610, which is 293+317, right after the previous slice ends.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(610, 371, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl5 = this.__BuildControlrclbIncludeHyperlinks();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl6 = this.__BuildControlrcchbIncludeHyperlinks();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(981, 317, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl7 = this.__BuildControlrclbPrintReportInputFields();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl8 = this.__BuildControlrcchbPrintReportInputFields();
            @__parser.AddParsedSubObject(__ctrl8);
            // Closes the last cell, the row and the table, then restores the tab's indentation.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_filter_filterusercontrol_ascx __BuildControlfc1() {
            ASP.nusercontrols_filter_filterusercontrol_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_filter_filterusercontrol_ascx();
            this.fc1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "fc1";
            @__ctrl.UIPOPKey = "Report.FormSQLFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ShowApplyButton = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            ASP.nusercontrols_filter_filterusercontrol_ascx __ctrl1 = this.__BuildControlfc1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlup1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.up1 = @__ctrl;
            // Passing the method as a CompiledTemplateBuilder delays building the children until
            // the panel needs them.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control4);
            @__ctrl.ID = "up1";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControltab7() {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.tab7 = @__ctrl;
            @__ctrl.ID = "tab7";
            @__ctrl.Caption = "[Kısıt]";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlup1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_orderby_orderusercontrol_ascx __BuildControloc1() {
            ASP.nusercontrols_orderby_orderusercontrol_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_orderby_orderusercontrol_ascx();
            this.oc1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "oc1";
            @__ctrl.UIPOPKey = "Report.FormSQLOrder";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            ASP.nusercontrols_orderby_orderusercontrol_ascx __ctrl1 = this.__BuildControloc1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlup2() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.up2 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control5);
            @__ctrl.ID = "up2";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControltab8() {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.tab8 = @__ctrl;
            @__ctrl.ID = "tab8";
            @__ctrl.Caption = "[Sıralama]";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlup2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclScaleMik() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclScaleMik = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclScaleMik";
            @__ctrl.UIPOPKey = "Scale.Quantity";
            @__ctrl.Text = "Miktar";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlscaleMik() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.scaleMik = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Scale.Quantity";
            @__ctrl.ID = "scaleMik";
            @__ctrl.Decimal = 8;
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclScalePrice() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclScalePrice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclScalePrice";
            @__ctrl.UIPOPKey = "Scale.Price";
            @__ctrl.Text = "Fiyat";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlscalePrice() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.scalePrice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Scale.Price";
            @__ctrl.ID = "scalePrice";
            @__ctrl.Decimal = 8;
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclScaleTotal() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclScaleTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclScaleTotal";
            @__ctrl.UIPOPKey = "Scale.Amount";
            @__ctrl.Text = "Tutar";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlscaleTotal() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.scaleTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Scale.Amount";
            @__ctrl.ID = "scaleTotal";
            @__ctrl.Decimal = 8;
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclScaleFXRate() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclScaleFXRate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclScaleFXRate";
            @__ctrl.UIPOPKey = "Scale.FX";
            @__ctrl.Text = "Kur";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlscaleFXRate() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.scaleFXRate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Scale.FX";
            @__ctrl.ID = "scaleFXRate";
            @__ctrl.Decimal = 8;
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclScaleFXTotal() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclScaleFXTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclScaleFXTotal";
            @__ctrl.UIPOPKey = "Scale.CurAmount";
            @__ctrl.Text = "Döviz tutar";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlscaleFXTotal() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.scaleFXTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Scale.CurAmount";
            @__ctrl.ID = "scaleFXTotal";
            @__ctrl.Decimal = 8;
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclScaleFXPrice() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclScaleFXPrice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclScaleFXPrice";
            @__ctrl.UIPOPKey = "Scale.CurPrice";
            @__ctrl.Text = "Döviz fiyat";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlscaleFXPrice() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.scaleFXPrice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Scale.CurPrice";
            @__ctrl.ID = "scaleFXPrice";
            @__ctrl.Decimal = 8;
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclScaleFirmFXTotal() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclScaleFirmFXTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclScaleFirmFXTotal";
            @__ctrl.UIPOPKey = "Scale.FirmCurAmount";
            @__ctrl.Text = "Firma döviz tutar";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlscaleFirmFXTotal() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.scaleFirmFXTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Scale.FirmCurAmount";
            @__ctrl.ID = "scaleFirmFXTotal";
            @__ctrl.Decimal = 8;
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclScaleRatio() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclScaleRatio = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclScaleRatio";
            @__ctrl.UIPOPKey = "Scale.Ratio";
            @__ctrl.Text = "Oran";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlscaleRatio() {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.scaleRatio = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Scale.Ratio";
            @__ctrl.ID = "scaleRatio";
            @__ctrl.Decimal = 8;
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControltab9() {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.tab9 = @__ctrl;
            @__ctrl.ID = "tab9";
            @__ctrl.Caption = "[Ölçekleme]";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // 1298 is 981+317, the end of tab6's last slice. The table opening takes 293
            // characters, ending at 1591.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1298, 293, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclScaleMik();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl2 = this.__BuildControlscaleMik();
            @__parser.AddParsedSubObject(__ctrl2);
            // Each slice between rows here is 338 long. The starts run 1591, 1929, 2267, 2605,
            // 2943, 3281 and 3619, and 3619+338 = 3957 is where tab10's first slice starts.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1591, 338, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl3 = this.__BuildControlrclScalePrice();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl4 = this.__BuildControlscalePrice();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1929, 338, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl5 = this.__BuildControlrclScaleTotal();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl6 = this.__BuildControlscaleTotal();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2267, 338, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl7 = this.__BuildControlrclScaleFXRate();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl8 = this.__BuildControlscaleFXRate();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2605, 338, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl9 = this.__BuildControlrclScaleFXTotal();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl10 = this.__BuildControlscaleFXTotal();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2943, 338, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl11 = this.__BuildControlrclScaleFXPrice();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl12 = this.__BuildControlscaleFXPrice();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3281, 338, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl13 = this.__BuildControlrclScaleFirmFXTotal();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl14 = this.__BuildControlscaleFirmFXTotal();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3619, 338, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl15 = this.__BuildControlrclScaleRatio();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl16 = this.__BuildControlscaleRatio();
            @__parser.AddParsedSubObject(__ctrl16);
            // Closes the ratio cell, the row and the table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "JPG";
            @__ctrl.Value = "JPG";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PDF";
            @__ctrl.Value = "PDF";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "XLS";
            @__ctrl.Value = "XLS";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Html40";
            @__ctrl.Value = "Html40";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control13() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "WebArchive";
            @__ctrl.Value = "WebArchive";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Doc";
            @__ctrl.Value = "Doc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "DocX";
            @__ctrl.Value = "DocX";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "RTF";
            @__ctrl.Value = "RTF";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "TXT";
            @__ctrl.Value = "TXT";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control18() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "XPS";
            @__ctrl.Value = "XPS";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control19() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "CSV";
            @__ctrl.Value = "CSV";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control20() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "XLSX";
            @__ctrl.Value = "XLSX";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.ListItem __ctrl6 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.ListItem __ctrl7 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.ListItem __ctrl8 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.ListItem __ctrl9 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.ListItem __ctrl10 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.ListItem __ctrl11 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.ListItem __ctrl12 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl12);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlrcOutputContentType() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcOutputContentType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "File.OutputContentType";
            @__ctrl.ID = "rcOutputContentType";
            @__ctrl.RepeatColumns = 3;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            // Items are added after the list's properties are set. No item is marked selected
            // here.
            this.__BuildControl__control8(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __ctrl1 = this.__BuildControlrcOutputContentType();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control7);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgOutput() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgOutput = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgOutput";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "[File output content type]";
            this.__BuildControl__control6(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControltab10() {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.tab10 = @__ctrl;
            @__ctrl.ID = "tab10";
            @__ctrl.Caption = "Dosya İşlemleri";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3957, 298, true));
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl1 = this.__BuildControldgOutput();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4255, 280, true));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintOrientation() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintOrientation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintOrientation";
            @__ctrl.UIPOPKey = "Printer.Orientation";
            @__ctrl.Text = "[Orientation]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control24() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Landscape";
            @__ctrl.Value = "Landscape";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control25() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Portrait";
            @__ctrl.Value = "Portrait";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlrbPrintOrientation() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rbPrintOrientation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Printer.Orientation";
            @__ctrl.ID = "rbPrintOrientation";
            this.__BuildControl__control23(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4535, 334, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclbPrintOrientation();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td align=\"left\">\r\n                                                                        "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __ctrl2 = this.__BuildControlrbPrintOrientation();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4869, 598, true));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control22);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgPageLayout() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgPageLayout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgPageLayout";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "[Page Layout]";
            this.__BuildControl__control21(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclprintCompanyName() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclprintCompanyName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclprintCompanyName";
            @__ctrl.UIPOPKey = "Printer.PrintCompanyName";
            @__ctrl.Text = "Company name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlprintCompanyName() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.printCompanyName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Printer.PrintCompanyName";
            @__ctrl.ID = "printCompanyName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclprintTimeStamp() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclprintTimeStamp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclprintTimeStamp";
            @__ctrl.UIPOPKey = "Printer.PrintTimeStamp";
            @__ctrl.Text = "Timestamp";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlprintTimeStamp() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.printTimeStamp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Printer.PrintTimeStamp";
            @__ctrl.ID = "printTimeStamp";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclprintCaption() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclprintCaption = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclprintCaption";
            @__ctrl.UIPOPKey = "Printer.PrintCaption";
            @__ctrl.Text = "Caption";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlprintCaption() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.printCaption = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Printer.PrintCaption";
            @__ctrl.ID = "printCaption";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclprintPageNumber() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclprintPageNumber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclprintPageNumber";
            @__ctrl.UIPOPKey = "Printer.PrintPageNumber";
            @__ctrl.Text = "Page Number";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlprintPageNumber() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.printPageNumber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Printer.PrintPageNumber";
            @__ctrl.ID = "printPageNumber";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5467, 334, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclprintCompanyName();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5801, 256, true));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl2 = this.__BuildControlprintCompanyName();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6057, 257, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl3 = this.__BuildControlrclprintTimeStamp();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td align=\"left\">\r\n                                                                        "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl4 = this.__BuildControlprintTimeStamp();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6314, 377, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl5 = this.__BuildControlrclprintCaption();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td align=\"left\">\r\n                                                                        "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl6 = this.__BuildControlprintCaption();
            @__parser.AddParsedSubObject(__ctrl6);
            // Caption and page number have no row break between them, only a cell change, so their
            // two label/checkbox pairs share one table row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td align=\"left\">\r\n                                                                        "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl7 = this.__BuildControlrclprintPageNumber();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td align=\"left\">\r\n                                                                        "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl8 = this.__BuildControlprintPageNumber();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6691, 274, true));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control27);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgForEachPage() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgForEachPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgForEachPage";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "[For each page]";
            this.__BuildControl__control26(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel1() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel1";
            @__ctrl.UIPOPKey = "Report.FitToPage";
            @__ctrl.Text = "Rapor sayfa genişliğine göre ayarlansın";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlRCCheckBox1() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.RCCheckBox1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Report.FitToPage";
            @__ctrl.ID = "RCCheckBox1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6965, 334, true));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlRCLabel1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td align=\"left\">\r\n                                                                        "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl2 = this.__BuildControlRCCheckBox1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7299, 572, true));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control29);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgOtherOptions() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgOtherOptions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgOtherOptions";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "[Other page options]";
            this.__BuildControl__control28(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView __BuildControltab11() {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.tab11 = @__ctrl;
            @__ctrl.ID = "tab11";
            @__ctrl.Caption = "Yazıcı Seçenekleri";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl1 = this.__BuildControldgPageLayout();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <p>\r\n                                                </p>\r\n                                                "));
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl2 = this.__BuildControldgForEachPage();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <p>\r\n                                                </p>\r\n                                                "));
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl3 = this.__BuildControldgOtherOptions();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.WebControls.MultiView __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::Dorlevel.WEB.UI.Container.RCPagePartView __ctrl1 = this.__BuildControltab1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::Dorlevel.WEB.UI.Container.RCPagePartView __ctrl2 = this.__BuildControltab2();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::Dorlevel.WEB.UI.Container.RCPagePartView __ctrl3 = this.__BuildControltab3();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::Dorlevel.WEB.UI.Container.RCPagePartView __ctrl4 = this.__BuildControltab4();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::Dorlevel.WEB.UI.Container.RCPagePartView __ctrl5 = this.__BuildControltab5();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::Dorlevel.WEB.UI.Container.RCPagePartView __ctrl6 = this.__BuildControltab6();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::Dorlevel.WEB.UI.Container.RCPagePartView __ctrl7 = this.__BuildControltab7();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::Dorlevel.WEB.UI.Container.RCPagePartView __ctrl8 = this.__BuildControltab8();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::Dorlevel.WEB.UI.Container.RCPagePartView __ctrl9 = this.__BuildControltab9();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::Dorlevel.WEB.UI.Container.RCPagePartView __ctrl10 = this.__BuildControltab10();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::Dorlevel.WEB.UI.Container.RCPagePartView __ctrl11 = this.__BuildControltab11();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartViewer __BuildControlwt() {
            global::Dorlevel.WEB.UI.Container.RCPagePartViewer @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartViewer();
            this.wt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "wt";
            @__ctrl.ActivePagePartViewID = "tab1";
            @__ctrl.DisplayMode = global::Dorlevel.WEB.UI.Container.PagePartViewerDisplayMode.Tabbed;
            @__ctrl.TabbedButtonsPanelWidth = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // The views are added only after the viewer's properties are set, so the active view
            // ID is in place when the tabs arrive.
            this.__BuildControl__control3(@__ctrl.PagePartViews);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.Container.RCPagePartViewer __ctrl1 = this.__BuildControlwt();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlup() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.up = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control2);
            @__ctrl.ID = "up";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebImageButton __BuildControlbtnOK() {
            global::Infragistics.WebUI.WebDataInput.WebImageButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebImageButton();
            this.btnOK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnOK";
            @__ctrl.Text = "Rapor";
            @__ctrl.CausesValidation = true;
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnOK_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebImageButton __BuildControlbtnAJM() {
            global::Infragistics.WebUI.WebDataInput.WebImageButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebImageButton();
            this.btnAJM = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAJM";
            @__ctrl.Text = "AJM";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebImageButton __BuildControlbtnLoadInfo() {
            global::Infragistics.WebUI.WebDataInput.WebImageButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebImageButton();
            this.btnLoadInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnLoadInfo";
            @__ctrl.Text = "Oku";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnLoadInfo_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebImageButton __BuildControlbtnSaveInfo() {
            global::Infragistics.WebUI.WebDataInput.WebImageButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebImageButton();
            this.btnSaveInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSaveInfo";
            @__ctrl.Text = "Sakla";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnSaveInfo_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(Infragistics.WebUI.WebControls.Buttons.ButtonAlignments __ctrl) {
            __ctrl.VerticalImage = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebImageButton __BuildControlbtnHelp() {
            global::Infragistics.WebUI.WebDataInput.WebImageButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebImageButton();
            this.btnHelp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnHelp";
            @__ctrl.Text = "Yardım";
            @__ctrl.ImageTextSpacing = 0;
            @__ctrl.CausesValidation = false;
            this.__BuildControl__control30(@__ctrl.Alignments);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbLoadInfo() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbLoadInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbLoadInfo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlvFlt() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.vFlt = @__ctrl;
            @__ctrl.ID = "vFlt";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\" height=\"100%\">\r\n                    <tr>\r\n                        <td align=\"left\" style=\"width: 100%; height: 100%\" valign=\"top\">\r\n                            "));
            global::System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlup();
            @__parser.AddParsedSubObject(__ctrl1);
            // Starts at 7871, which is 7299+572. It is the last resource slice used, and it covers
            // 380 characters of markup leading up to btnOK.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7871, 380, true));
            global::Infragistics.WebUI.WebDataInput.WebImageButton __ctrl2 = this.__BuildControlbtnOK();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::Infragistics.WebUI.WebDataInput.WebImageButton __ctrl3 = this.__BuildControlbtnAJM();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::Infragistics.WebUI.WebDataInput.WebImageButton __ctrl4 = this.__BuildControlbtnLoadInfo();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::Infragistics.WebUI.WebDataInput.WebImageButton __ctrl5 = this.__BuildControlbtnSaveInfo();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::Infragistics.WebUI.WebDataInput.WebImageButton __ctrl6 = this.__BuildControlbtnHelp();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl7 = this.__BuildControlrclbLoadInfo();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_showmessage_ascx __BuildControlShowMessage1() {
            ASP.nusercontrols_showmessage_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_showmessage_ascx();
            this.ShowMessage1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ShowMessage1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlvInf() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.vInf = @__ctrl;
            @__ctrl.ID = "vInf";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            ASP.nusercontrols_showmessage_ascx __ctrl1 = this.__BuildControlShowMessage1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView __BuildControlmv() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.mv = @__ctrl;
            @__ctrl.ID = "mv";
            @__ctrl.ActiveViewIndex = 0;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.View __ctrl1 = this.__BuildControlvFlt();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.View __ctrl2 = this.__BuildControlvInf();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebImageButton __BuildControlbtnBack() {
            global::Infragistics.WebUI.WebDataInput.WebImageButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebImageButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnBack";
            @__ctrl.Text = "[Geri]";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnBack_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpm() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pm";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // The DefaultButton string must equal btnFake's ID.
            @__ctrl.DefaultButton = "btnFake";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlbtnFake();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.MultiView __ctrl2 = this.__BuildControlmv();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table width=\"100%\">\r\n            <tr>\r\n                <td align=\"center\">\r\n                    "));
            global::Infragistics.WebUI.WebDataInput.WebImageButton __ctrl3 = this.__BuildControlbtnBack();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender __ctrl1 = this.__BuildControlLangBag();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.Panel __ctrl2 = this.__BuildControlpm();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nmasterpages_filtering_master __ctrl) {
            __ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.nmasterpages_filtering_master.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
