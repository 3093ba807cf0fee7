/*
 * Builds the budget filtering master page's control tree at run time, as the compiled form of its
 * markup. The constructor loads the shared string resource once per type and registers the brcp
 * placeholder. FrameworkInitialize then points literal rendering at that resource and calls
 * __BuildControlTree, which nests this master inside Filtering.master and gives the parent's
 * cphCustom1 slot a template. That template, the update panel template and the container panel
 * template each run later, when their containers instantiate them. They call the __BuildControl
 * methods that create each control, store it in the matching code-behind field and add it between
 * literal markup. A small factory class at the end creates page instances through a static method.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///Budget filtering master page.
    ///</summary>
    /// <remarks>
    ///Auto-generated class.
    ///</remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nmasterpages_core_budget_budgetfiltering_master : global::NMasterPages_Core_Budget_BudgetFiltering {
        /// <summary>
        /// Holds the content page's template for brcp, filled in __BuildControlbrcp from
        /// ContentTemplates; while it is null the placeholder shows only its default content.
        /// </summary>
        private System.Web.UI.ITemplate __Template_brcp;
        /// <summary>
        /// The string resource is read once per type and shared by every instance; __initialized
        /// stops later constructors from reading it again.
        /// </summary>
        private static bool __initialized;
        
        private static object __stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nmasterpages_core_budget_budgetfiltering_master() {
            this.AppRelativeVirtualPath = "~/NMasterPages/Core/Budget/BudgetFiltering.master";
            if ((global::ASP.nmasterpages_core_budget_budgetfiltering_master.__initialized == false)) {
                global::ASP.nmasterpages_core_budget_budgetfiltering_master.__stringResource = this.ReadStringResource();
                global::ASP.nmasterpages_core_budget_budgetfiltering_master.__initialized = true;
            }
            // Declares brcp as a slot that content pages can fill; __BuildControlbrcp looks up its
            // template under the same name.
            ContentPlaceHolders.Add("brcp");
        }
        
        /// <summary>
        /// Single instance lets controls inside the brcp template be reached as direct fields
        /// rather than through FindControl.
        /// </summary>
        [global::System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        public virtual global::System.Web.UI.ITemplate Template_brcp {
            get {
                return this.__Template_brcp;
            }
            set {
                this.__Template_brcp = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControllangBagExtender() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            // Each builder stores the new control in the protected field declared in the
            // code-behind class before returning it, so the code-behind reaches the control by
            // that field name.
            this.langBagExtender = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "langBagExtender";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlWarninCap() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.WarninCap = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "WarninCap";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlWarninDesc() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.WarninDesc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "WarninDesc";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblBudgetCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblBudgetCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The page theme's skin is applied before the properties below are set, so those
            // explicit values win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblBudgetCode";
            // The label and the text box share the UIPOPKey value BudgetCode, just as RCTermLbl
            // and RCTermCmb share TermId.
            @__ctrl.UIPOPKey = "BudgetCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtBudgetCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtBudgetCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtBudgetCode";
            @__ctrl.UIPOPKey = "BudgetCode";
            // AutoPostBack makes each change of the code post back, which lets the code-behind's
            // ValueChange handler check the code and refill the periods.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_budget_budgetreporttree_ascx __BuildControlBudgetTree() {
            global::ASP.nusercontrols_nptemelset_budget_budgetreporttree_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_budget_budgetreporttree_ascx();
            this.BudgetTree = @__ctrl;
            // The user control is initialized against the page instead of having TemplateControl
            // set to this master.
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "BudgetTree";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::ASP.nusercontrols_nptemelset_budget_budgetreporttree_ascx @__ctrl60;
            // Places the budget tree between whitespace literals inside the group's inner panel.
            @__ctrl60 = this.__BuildControlBudgetTree();
            @__parser.AddParsedSubObject(@__ctrl60);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    \r\n                                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            // The tree is not built here: the inner panel calls __BuildControl__control4 whenever
            // it instantiates InnerTemplate.
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGComponents() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGComponents = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGComponents";
            // The caption starts as the literal test; the code-behind's AddCaptionsToBag registers
            // GroupCaption with the language bag extender against COMPONENTS_CAP.
            @__ctrl.GroupCaption = "test";
            this.__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCTermLbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCTermLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTermLbl";
            @__ctrl.UIPOPKey = "TermId";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlRCTermCmb() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.RCTermCmb = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTermCmb";
            // The period combo gets a fixed width of 150 pixels.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "TermId";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlbrcp() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.brcp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "brcp";
            // A brcp template supplied by the content page is instantiated into this placeholder;
            // without one, only a whitespace literal is added as default content.
            if ((this.ContentTemplates != null)) {
                this.__Template_brcp = ((System.Web.UI.ITemplate)(this.ContentTemplates["brcp"]));
            }
            if ((this.__Template_brcp != null)) {
                this.__Template_brcp.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Lays out a table with the code label and text box, the components group, and the
            // period label and combo, then a row holding brcp. The closing tags at the end also
            // close the div opened in __BuildControlContent1, which lies outside this template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td align=\"left\">\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl63;
            @__ctrl63 = this.__BuildControlrclblBudgetCode();
            @__parser.AddParsedSubObject(@__ctrl63);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"left\">\r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl64;
            @__ctrl64 = this.__BuildControlrctxtBudgetCode();
            @__parser.AddParsedSubObject(@__ctrl64);
            // Takes 298 characters from offset 0 of the string resource set by
            // SetStringResourcePointer. The next call continues at offset 298 for 277 characters,
            // so the two slices cover offsets 0 through 574 without a gap.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 298, true));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl66;
            @__ctrl66 = this.__BuildControlDGComponents();
            @__parser.AddParsedSubObject(@__ctrl66);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(298, 277, true));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl67;
            @__ctrl67 = this.__BuildControlRCTermLbl();
            @__parser.AddParsedSubObject(@__ctrl67);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl68;
            @__ctrl68 = this.__BuildControlRCTermCmb();
            @__parser.AddParsedSubObject(@__ctrl68);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl70;
            @__ctrl70 = this.__BuildControlbrcp();
            @__parser.AddParsedSubObject(@__ctrl70);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </tr>\r\n                </table>\r\n                </div>\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlPnlMain() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.PnlMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The panel builds its contents from __BuildControl__control2 when it instantiates
            // ContentTemplate, so rctxtBudgetCode and the other fields set there are assigned only
            // at that point.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "PnlMain";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Content for the parent's cphCustom1 slot. The language bag extender and the two
            // hidden warning fields come before the update panel, so they sit outside PnlMain.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div height=\"500px\">\r\n        "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl72;
            @__ctrl72 = this.__BuildControllangBagExtender();
            @__parser.AddParsedSubObject(@__ctrl72);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl73;
            @__ctrl73 = this.__BuildControlWarninCap();
            @__parser.AddParsedSubObject(@__ctrl73);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl74;
            @__ctrl74 = this.__BuildControlWarninDesc();
            @__parser.AddParsedSubObject(@__ctrl74);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.UpdatePanel @__ctrl75;
            @__ctrl75 = this.__BuildControlPnlMain();
            @__parser.AddParsedSubObject(@__ctrl75);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nmasterpages_core_budget_budgetfiltering_master __ctrl) {
            // Makes this master a child of Filtering.master; its own markup reaches the page
            // through the cphCustom1 content template added next.
            __ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The pointer must be set before any template calls CreateResourceBasedLiteralControl.
            // It is, because __BuildControlTree only registers templates and runs none of them.
            this.SetStringResourcePointer(global::ASP.nmasterpages_core_budget_budgetfiltering_master.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    ///Auto-generated class.
    ///</summary>
    /// <remarks>
    ///Auto-generated class.
    ///</remarks>
    internal class FastObjectFactory_app_web_budgetfiltering_master_63edf0d5 {
        
        /// <summary>
        /// With the constructor private, the factory is used only through its static method, which
        /// returns a new master page on each call.
        /// </summary>
        private FastObjectFactory_app_web_budgetfiltering_master_63edf0d5() {
        }
        
        private static object Create_ASP_nmasterpages_core_budget_budgetfiltering_master() {
            return new ASP.nmasterpages_core_budget_budgetfiltering_master();
        }
    }
}
#pragma warning restore 1591
