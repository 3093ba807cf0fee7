/*
 * Builds the control tree of the Basic master page at run time and hands its content to its own
 * parent master, Header.master. FrameworkInitialize loads the shared string resource, then
 * __BuildControlTree registers two content templates, "hch" and "hcc", whose build methods run
 * only when the parent instantiates them. Those methods create six ContentPlaceHolders; each takes
 * the matching template from the ContentTemplates a content page supplies, or else falls back to
 * its own default markup. The "hcc" branch also builds form1, which holds the script manager, a
 * delayed progress panel and the header, left, main and footer areas, with static HTML between
 * them coming from literals and string-resource slices.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Diagnostics;
    using System.IO;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// A master page whose constructor declares its placeholder names and whose FrameworkInitialize
    /// builds its controls; the fields it assigns, such as bcfh, form1 and ScriptManager1, are
    /// declared in NMasterPages_Basic.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nmasterpages_basic_master : global::NMasterPages_Basic {
        
        /// <summary>
        /// These are the backing stores for the content templates of the six placeholders. Each
        /// placeholder's build method refills its field from ContentTemplates before using it, and
        /// the Template_ properties read and write the same field.
        /// </summary>
        private System.Web.UI.ITemplate @__Template_bcfh;
        
        private System.Web.UI.ITemplate @__Template_BasicCPHBeforeForm;
        
        private System.Web.UI.ITemplate @__Template_ImageHeaderPH;
        
        private System.Web.UI.ITemplate @__Template_lbch;
        
        private System.Web.UI.ITemplate @__Template_bc;
        
        private System.Web.UI.ITemplate @__Template_bfcph;
        
        /// <summary>
        /// Because it is static, every instance in the application domain shares it. The first
        /// instance constructed reads the string resource, and later instances reuse it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the resource that FrameworkInitialize passes to SetStringResourcePointer;
        /// CreateResourceBasedLiteralControl later copies slices of it into literal controls.
        /// </summary>
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nmasterpages_basic_master() {
            this.AppRelativeVirtualPath = "~/NMasterPages/Basic.master";
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                @__initialized = true;
            }
            // MasterPage checks the Content controls of a page against this list, so a placeholder
            // ID left out here cannot receive content from a page.
            ContentPlaceHolders.Add("bcfh");
            ContentPlaceHolders.Add("basiccphbeforeform");
            ContentPlaceHolders.Add("imageheaderph");
            ContentPlaceHolders.Add("lbch");
            ContentPlaceHolders.Add("bc");
            ContentPlaceHolders.Add("bfcph");
        }
        
        /// <summary>
        /// Template slot for bcfh. TemplateInstance.Single lets controls inside the template be
        /// reached as if declared once on the master. A value set here is replaced whenever
        /// __BuildControlbcfh runs while ContentTemplates is not null.
        /// </summary>
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        public virtual global::System.Web.UI.ITemplate Template_bcfh {
            get {
                return this.@__Template_bcfh;
            }
            set {
                this.@__Template_bcfh = value;
            }
        }
        
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        public virtual global::System.Web.UI.ITemplate Template_BasicCPHBeforeForm {
            get {
                return this.@__Template_BasicCPHBeforeForm;
            }
            set {
                this.@__Template_BasicCPHBeforeForm = value;
            }
        }
        
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        public virtual global::System.Web.UI.ITemplate Template_ImageHeaderPH {
            get {
                return this.@__Template_ImageHeaderPH;
            }
            set {
                this.@__Template_ImageHeaderPH = value;
            }
        }
        
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        public virtual global::System.Web.UI.ITemplate Template_lbch {
            get {
                return this.@__Template_lbch;
            }
            set {
                this.@__Template_lbch = value;
            }
        }
        
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        public virtual global::System.Web.UI.ITemplate Template_bc {
            get {
                return this.@__Template_bc;
            }
            set {
                this.@__Template_bc = value;
            }
        }
        
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        public virtual global::System.Web.UI.ITemplate Template_bfcph {
            get {
                return this.@__Template_bfcph;
            }
            set {
                this.@__Template_bfcph = value;
            }
        }
        
        /// <summary>
        /// Creates the bcfh placeholder and stores it in the inherited field. It then fills the
        /// placeholder either from the content page's template or with a whitespace literal as
        /// default content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlbcfh() {
				global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            this.bcfh = @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            // Setting TemplateControl to this master makes URLs inside the placeholder resolve
            // against the master rather than against the page that uses it.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "bcfh";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // ContentTemplates holds the templates a content page supplied. When it is null, the
            // field keeps whatever was last assigned through Template_bcfh.
            if ((this.ContentTemplates != null)) {
                this.__Template_bcfh = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["bcfh"]));
            }
            // InstantiateIn adds the content page's controls as children of this placeholder, so
            // they appear in place of the default literal in the else branch.
            if ((this.__Template_bcfh != null)) {
                this.__Template_bcfh.InstantiateIn(@__ctrl);
            }
            else {
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the parent master's "hch" placeholder, which is the bcfh placeholder
        /// wrapped in whitespace literals. It runs only when Header.master instantiates the
        /// template, so the bcfh field stays unset until then.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
				System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
				System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1 = this.@__BuildControlbcfh();
            @__parser.AddParsedSubObject(((System.Web.UI.Control)(@__ctrl1)));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Same lookup as __BuildControlbcfh, but for BasicCPHBeforeForm. Content2 places this
        /// placeholder ahead of form1, so a content page can put markup outside the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlBasicCPHBeforeForm() {
				global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            this.BasicCPHBeforeForm = @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "BasicCPHBeforeForm";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            if ((this.ContentTemplates != null)) {
                this.__Template_BasicCPHBeforeForm = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["BasicCPHBeforeForm"]));
            }
            if ((this.__Template_BasicCPHBeforeForm != null)) {
                this.__Template_BasicCPHBeforeForm.InstantiateIn(@__ctrl);
            }
            else {
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single script reference; the tilde path is resolved against the application
        /// root when the reference is rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptReference @__BuildControl__control3() {
				global::System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new System.Web.UI.ScriptReference();
            @__ctrl.Path = "~/NScripts/WebKit.js";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the script reference to the collection passed in, which
        /// __BuildControlScriptManager1 supplies as the manager's Scripts collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.ScriptReferenceCollection @__ctrl) {
				System.Web.UI.ScriptReference @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the script manager that UpdateProgress2 and any partial-page controls inside
        /// form1 rely on, and registers its one script before the manager is returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.RCScriptManager @__BuildControlScriptManager1() {
				global::Dorlevel.WEB.RCScriptManager @__ctrl;
            this.ScriptManager1 = @__ctrl = new global::Dorlevel.WEB.RCScriptManager();
            @__ctrl.ID = "ScriptManager1";
            // History is on and its state is not encrypted, so history points added through this
            // manager show readable state in the URL.
            @__ctrl.EnableHistory = true;
            @__ctrl.EnableSecureHistoryState = false;
            this.@__BuildControl__control2(@__ctrl.Scripts);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the loading image that the progress template shows in its centered message box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control5() {
				global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            // The skin is applied before ImageUrl is set, so the URL set below wins over any value
            // the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "loader";
            @__ctrl.ImageUrl = "~/NImages/redcode_loading.gif";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for UpdateProgress2: a background div, then a centered message div that
        /// holds the loader image. Each time the template is instantiated, a new image control is
        /// built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
				System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div id=\"updProgBackground\" onload=\"javascript:this.height=this.parent.height;\">\r\n            </div>\r\n            <div id=\"updProgMessage\">\r\n                <center>\r\n                    "));
				System.Web.UI.WebControls.Image @__ctrl1 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </center>\r\n            </div>\r\n        "));
        }
        
        /// <summary>
        /// Creates the progress panel. Its template is a delegate to __BuildControl__control4, so
        /// the panel's markup is built only when the panel instantiates the template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdateProgress @__BuildControlUpdateProgress2() {
				global::System.Web.UI.UpdateProgress @__ctrl;
            this.UpdateProgress2 = @__ctrl = new System.Web.UI.UpdateProgress();
            @__ctrl.ProgressTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "UpdateProgress2";
            // DisplayAfter is in milliseconds. The panel appears only when an asynchronous
            // postback runs longer than 1000 ms, so an update that finishes in 300 ms shows no
            // overlay.
            @__ctrl.DisplayAfter = 1000;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ImageHeader user control that serves as the default content of
        /// ImageHeaderPH.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.ImageHeader @__BuildControlImageHeader1() {
				global::ASP.ImageHeader @__ctrl;
            this.ImageHeader1 = @__ctrl = new global::ASP.ImageHeader();
            // Binds the user control to the current page before it gets its ID and joins the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ImageHeader1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other placeholders, ImageHeaderPH has real default content. Without a
        /// template from the content page, ImageHeader1 is built and added. With a template,
        /// ImageHeader1 is not built and this method never assigns its field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlImageHeaderPH() {
				global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            this.ImageHeaderPH = @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            @__ctrl.ID = "ImageHeaderPH";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            if ((this.ContentTemplates != null)) {
                this.__Template_ImageHeaderPH = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["ImageHeaderPH"]));
            }
            if ((this.__Template_ImageHeaderPH != null)) {
                this.__Template_ImageHeaderPH.InstantiateIn(@__ctrl);
            }
            else {
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
					global::ASP.ImageHeader @__ctrl1 = this.@__BuildControlImageHeader1();
                @__parser.AddParsedSubObject(@__ctrl1);
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the other placeholders. In form1's markup, lbch fills the table cell
        /// just before the mainRight cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControllbch() {
				global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            this.lbch = @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            @__ctrl.ID = "lbch";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            if ((this.ContentTemplates != null)) {
                this.__Template_lbch = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["lbch"]));
            }
            if ((this.__Template_lbch != null)) {
                this.__Template_lbch.InstantiateIn(@__ctrl);
            }
            else {
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the other placeholders; bc fills the mainRight table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlbc() {
				global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            this.bc = @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            @__ctrl.ID = "bc";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            if ((this.ContentTemplates != null)) {
                this.__Template_bc = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["bc"]));
            }
            if ((this.__Template_bc != null)) {
                this.__Template_bc.InstantiateIn(@__ctrl);
            }
            else {
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the other placeholders; bfcph fills the rcFooter div at the end of
        /// form1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlbfcph() {
				global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            this.bfcph = @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            @__ctrl.ID = "bfcph";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            if ((this.ContentTemplates != null)) {
                this.__Template_bfcph = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["bfcph"]));
            }
            if ((this.__Template_bfcph != null)) {
                this.__Template_bfcph.InstantiateIn(@__ctrl);
            }
            else {
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1 and its children in document order, alternating literal markup with
        /// controls. The order of the AddParsedSubObject calls fixes the render order, so
        /// reordering them moves markup on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
				global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            this.form1 = @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%; height: 100%");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
				// The script manager goes first because UpdateProgress2 and other partial-page
				// controls need it to come before them on the page.
				global::Dorlevel.WEB.RCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
				System.Web.UI.UpdateProgress @__ctrl2 = this.@__BuildControlUpdateProgress2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div id=\"rcHeader\">\r\n        "));
				System.Web.UI.WebControls.ContentPlaceHolder @__ctrl3 = this.@__BuildControlImageHeaderPH();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The markup between ImageHeaderPH and lbch comes from the string resource: the slice
            // at offset 0 with size 296. Content2's later slice starts at 296, directly after this
            // one.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 296, true));
				System.Web.UI.WebControls.ContentPlaceHolder @__ctrl4 = this.@__BuildControllbch();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"mainRight\">\r\n                    "));
				System.Web.UI.WebControls.ContentPlaceHolder @__ctrl5 = this.@__BuildControlbc();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n    <div class=\"visible\">\r\n    </div>\r\n    <div id=\"rcFooter\" style=\"margin: 0 auto\">\r\n        "));
				System.Web.UI.WebControls.ContentPlaceHolder @__ctrl6 = this.@__BuildControlbfcph();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the parent master's "hcc" placeholder: BasicCPHBeforeForm, then form1,
        /// then a second resource slice (offset 296, size 823) that follows the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
				System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
				System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1 = this.@__BuildControlBasicCPHBeforeForm();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
				System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(296, 823, true));
        }
        
        /// <summary>
        /// Makes this master a nested one, hands its two content templates to the parent, and adds
        /// two newline literals as its own direct children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nmasterpages_basic_master @__ctrl) {
            // Header.master becomes the parent, and its hch and hcc placeholders receive the
            // templates registered below.
            @__ctrl.MasterPageFile = "~/NMasterPages/Header.master";
            // Wrapping Content1 and Content2 in CompiledTemplateBuilder delays them until the
            // parent instantiates the templates, instead of running them now.
            this.AddContentTemplate("hch", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("hcc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs while the control tree is being set up. The resource pointer is set before
        /// __BuildControlTree because the resource-based literals in the templates read from it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Creates nmasterpages_basic_master instances through a private static method; the private
    /// constructor keeps the factory itself from being instantiated elsewhere.
    /// </summary>
    internal class FastObjectFactory_app_web_basic_master_4a737e12 {
        
        // Methods
        private FastObjectFactory_app_web_basic_master_4a737e12() {
        }
        
        private static object Create_ASP_nmasterpages_basic_master() {
            return new global::ASP.nmasterpages_basic_master();
        }
    }
}
