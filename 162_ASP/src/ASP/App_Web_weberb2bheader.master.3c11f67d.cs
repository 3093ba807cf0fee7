/*
 * Builds the control tree for a master page that is itself nested in
 * "~/NMasterPages/Header.master", and fills that outer page's "hch" and "hcc" placeholders through
 * two template methods. The framework calls FrameworkInitialize. It attaches the string resource
 * shared by all instances and then runs __BuildControlTree. The outer master invokes the two
 * content templates later, when it instantiates them. Each placeholder builder uses the content
 * page's template for its ID if one exists, or falls back to default markup. Each builder stores
 * its control in a protected field of the base class, so methods there such as showHeaderImage can
 * reach it once the tree exists.
 */
#pragma warning disable 1591, 0169, 0219, 0414

namespace ASP {
    
    /// <summary>
    /// Builds the control tree of QuatazaB2BHeader.master and assigns the protected fields
    /// declared in the base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_masterpages_weberb2bheader_master : global::Customization_Quataza_B2B_MasterPages_QuatazaB2BHeader {
        
        /// <summary>
        /// Holds the template a content page supplied for the "bcfh" placeholder. It is overwritten
        /// from ContentTemplates when the placeholder is built, and stays null if no page fills it.
        /// The three fields below do the same for their placeholders.
        /// </summary>
        private System.Web.UI.ITemplate __Template_bcfh;
        
        private System.Web.UI.ITemplate __Template_BasicHeader1CPH;
        
        private System.Web.UI.ITemplate __Template_BasicCPHBeforeForm;
        
        private System.Web.UI.ITemplate __Template_bc;
        
        /// <summary>
        /// Static, so the string resource is read only by the first instance constructed, and every
        /// later instance reuses it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Backing text for the resource-based literal controls. FrameworkInitialize attaches it to
        /// each instance before any literal reads from it.
        /// </summary>
        private static object __stringResource;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_masterpages_weberb2bheader_master() {
            // Used by the framework to resolve the "~/" paths in this page, such as the script,
            // image and outer master paths.
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/MasterPages/QuatazaB2BHeader.master";
            // Runs only while the static flag is still false, so ReadStringResource normally runs
            // once for the type rather than once per request.
            if ((customization_quataza_b2b_masterpages_weberb2bheader_master.__initialized == false)) {
                customization_quataza_b2b_masterpages_weberb2bheader_master.__stringResource = this.ReadStringResource();
                customization_quataza_b2b_masterpages_weberb2bheader_master.__initialized = true;
            }
            // Declares the four placeholders that content pages of this master may fill. Content
            // for an unlisted ID has nowhere to go.
            this.ContentPlaceHolders.Add("bcfh");
            this.ContentPlaceHolders.Add("basicheader1cph");
            this.ContentPlaceHolders.Add("basiccphbeforeform");
            this.ContentPlaceHolders.Add("bc");
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of Page_Load-style handlers by name. The base
        /// class overrides OnInit directly instead.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Exposes the "bcfh" template. Single instance means the template is instantiated once per
        /// placeholder, not repeated per data item. The builder reads ContentTemplates and
        /// overwrites this value whenever ContentTemplates is non-null.
        /// </summary>
        [System.Web.UI.TemplateContainerAttribute(typeof(System.Web.UI.MasterPage))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_bcfh {
            get {
                return this.__Template_bcfh;
            }
            set {
                this.__Template_bcfh = value;
            }
        }
        
        [System.Web.UI.TemplateContainerAttribute(typeof(System.Web.UI.MasterPage))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_BasicHeader1CPH {
            get {
                return this.__Template_BasicHeader1CPH;
            }
            set {
                this.__Template_BasicHeader1CPH = value;
            }
        }

        [System.Web.UI.TemplateContainerAttribute(typeof(System.Web.UI.MasterPage))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_BasicCPHBeforeForm {
            get {
                return this.__Template_BasicCPHBeforeForm;
            }
            set {
                this.__Template_BasicCPHBeforeForm = value;
            }
        }
        
        [System.Web.UI.TemplateContainerAttribute(typeof(System.Web.UI.MasterPage))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_bc {
            get {
                return this.__Template_bc;
            }
            set {
                this.__Template_bc = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlbcfh() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            // Assigned before the contents are added, so the base-class field refers to this
            // placeholder from the moment it is created.
            this.bcfh = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "bcfh";
            // ContentTemplates is null when no content page has registered templates. In that case
            // the field keeps any value set through the Template_bcfh property.
            if ((this.ContentTemplates != null)) {
                this.__Template_bcfh = ((System.Web.UI.ITemplate)(this.ContentTemplates["bcfh"]));
            }
            if ((this.__Template_bcfh != null)) {
                this.__Template_bcfh.InstantiateIn(@__ctrl);
            }
            else {
                // Default content used only when no content page provides this placeholder.
                object parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 1012, true));
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlBasicHeader1CPH() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.BasicHeader1CPH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "BasicHeader1CPH";
            if ((this.ContentTemplates != null)) {
                this.__Template_BasicHeader1CPH = ((System.Web.UI.ITemplate)(this.ContentTemplates["BasicHeader1CPH"]));
            }
            if ((this.__Template_BasicHeader1CPH != null)) {
                this.__Template_BasicHeader1CPH.InstantiateIn(@__ctrl);
            }
            else {
                object parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlc1(System.Web.UI.Control @__ctrl) {
            object parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1 = this.__BuildControlbcfh();

            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(@__ctrl1);
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl2 = this.__BuildControlBasicHeader1CPH();

            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(@__ctrl2);
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlBasicCPHBeforeForm() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.BasicCPHBeforeForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "BasicCPHBeforeForm";
            if ((this.ContentTemplates != null)) {
                this.__Template_BasicCPHBeforeForm = ((System.Web.UI.ITemplate)(this.ContentTemplates["BasicCPHBeforeForm"]));
            }
            if ((this.__Template_BasicCPHBeforeForm != null)) {
                this.__Template_BasicCPHBeforeForm.InstantiateIn(@__ctrl);
            }
            else {
                object parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptReference __BuildControl__control3() {
            System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new System.Web.UI.ScriptReference();
            @__ctrl.Path = "~/NScripts/WebKit.js";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.ScriptReferenceCollection @__ctrl) {
            System.Web.UI.ScriptReference @__ctrl1 = this.__BuildControl__control3();

            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.RCScriptManager __BuildControlsm1() {
            Dorlevel.WEB.RCScriptManager @__ctrl;
            @__ctrl = new Dorlevel.WEB.RCScriptManager();
            this.sm1 = @__ctrl;
            @__ctrl.ID = "sm1";
            @__ctrl.EnableHistory = true;
            @__ctrl.EnableSecureHistoryState = false;
            // Adds the script references only after the manager's other properties are set.
            this.__BuildControl__control2(@__ctrl.Scripts);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control5() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "loader";
            @__ctrl.ImageUrl = "~/NImages/redcode_loading.gif";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control @__ctrl) {
            object parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div id=\"updProgBackground\" onload=\"javascript:this.height=this.parent.height;\">\r" +
                        "\n            </div>\r\n            <div id=\"updProgMessage\">\r\n                <center>\r\n      " +
                        "              "));
            
            System.Web.UI.WebControls.Image @__ctrl1 = this.__BuildControl__control5();

            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(@__ctrl1);
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </center>\r\n            </div>\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress __BuildControlup() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.up = @__ctrl;
            // Wraps the template method in a builder so that the framework calls
            // __BuildControl__control4 each time it instantiates the progress template.
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            @__ctrl.ID = "up";
            @__ctrl.DisplayAfter = 1000;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivImg() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divImg = @__ctrl;
            @__ctrl.ID = "divImg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background: url(images/ustbant.jpg) no-repeat left;\r\n                        width: 950p" +
                    "x; height: 92px;");
            object parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdImg() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdImg = @__ctrl;
            @__ctrl.ID = "tdImg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background: #fff url(Images/ustendless.jpg) repeat-x;\r\n                    background-" +
                    "position: 950px;");
            object parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControldivImg();

            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(@__ctrl1);
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControltdImg();

            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrImg() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trImg = @__ctrl;
            @__ctrl.ID = "trImg";
            this.__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlbc() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.bc = @__ctrl;
            @__ctrl.ID = "bc";
            if ((this.ContentTemplates != null)) {
                this.__Template_bc = ((System.Web.UI.ITemplate)(this.ContentTemplates["bc"]));
            }
            if ((this.__Template_bc != null)) {
                this.__Template_bc.InstantiateIn(@__ctrl);
            }
            else {
                object parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            }
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldiv1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div1 = @__ctrl;
            @__ctrl.ID = "div1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background: url(images/altbant.jpg) no-repeat left;\r\n                        width: 950" +
                    "px; height: 46px;");
            object parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlf1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.f1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "f1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%; height: 100%");
            object parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            // The script manager is added first in the form. UpdateProgress and other AJAX
            // controls require a ScriptManager on the page.
            Dorlevel.WEB.RCScriptManager @__ctrl1 = this.__BuildControlsm1();

            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(@__ctrl1);
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            System.Web.UI.UpdateProgress @__ctrl2 = this.__BuildControlup();

            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(@__ctrl2);
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    <div id=\"wbrContent\">\r\n        <table border=\"0\" cellpadding=\"0\" cell" +
                        "spacing=\"0\" style=\"width: 100%;\" class=\"bodyTable\">\r\n            "));
            
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.__BuildControltrImg();

            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(@__ctrl3);
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </table>\r\n        \r\n        <table style=\"width: 100%; cellpadding=\"0\" " +
                        "cellspacing=\"0\" border=\"0\"\r\n            id=\"mainTable\">\r\n            <tr>\r\n     " +
                        "           <td class=\"wbrMainRight\">\r\n                    "));
            
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl4 = this.__BuildControlbc();

            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(@__ctrl4);
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(this.CreateResourceBasedLiteralControl(1012, 397, true));
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.__BuildControldiv1();

            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(@__ctrl5);
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n    " +
                        ""));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlc2(System.Web.UI.Control @__ctrl) {
            object parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1 = this.__BuildControlBasicCPHBeforeForm();

            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(@__ctrl1);
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.__BuildControlf1();

            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(@__ctrl2);
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_quataza_b2b_masterpages_weberb2bheader_master @__ctrl) {
            // Nests this master in the outer master. Setting it here, during FrameworkInitialize,
            // comes before the PreInit deadline after which MasterPageFile may no longer change.
            this.MasterPageFile = "~/NMasterPages/Header.master";
            // Registers this page's content for the outer master's "hch" and "hcc" placeholders.
            // Their controls are built only when the outer master instantiates these templates.
            this.AddContentTemplate("hch", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlc1)));
            this.AddContentTemplate("hcc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlc2)));
            object parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            ((System.Web.UI.IParserAccessor)(parser)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(customization_quataza_b2b_masterpages_weberb2bheader_master.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    using System;
    
    using ASP;
    
    
    /// <summary>
    /// Creates page instances by direct construction through a static method. The private
    /// constructor keeps the class itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_weberb2bheader_master_3c11f67d {
        private FastObjectFactory_app_web_weberb2bheader_master_3c11f67d() {
        }
        
        private static object Create_ASP_customization_quataza_b2b_masterpages_weberb2bheader_master() {
            return new ASP.customization_quataza_b2b_masterpages_weberb2bheader_master();
        }
    }
}
