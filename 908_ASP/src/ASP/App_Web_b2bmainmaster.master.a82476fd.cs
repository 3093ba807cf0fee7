/*
 * Builds the control tree of a master page that is itself nested in the master at
 * ~/NMasterPages/Basic.master. FrameworkInitialize calls __BuildControlTree, which sets that outer
 * master and registers four content templates under the outer placeholder names ImageHeaderPH,
 * lbch, bc and bfcph. When the outer master instantiates one of these templates, it builds one of
 * this master's own placeholders (ihph, lc, mc or fph). Each placeholder shows the content page's
 * template for its ID if there is one, and otherwise default markup: the image header, the
 * shortcut menu, bare whitespace or the footer. The built controls are stored in protected fields
 * of B2BMainMaster, so code-behind can reach them.
 */
#pragma warning disable 1591

namespace ASP {
    #line 9 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
    using System;
    
    #line default
    #line hidden
    using System.Web;
    
    #line 8 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
    using System.Web.Caching;
    
    #line default
    #line hidden
    
    #line 16 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
    using System.Web.Profile;
    
    #line default
    #line hidden
    using System.Web.Security;
    using System.Web.SessionState;
    
    #line 4 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
    using System.Web.UI;
    
    #line default
    #line hidden
    using System.Web.UI.HtmlControls;
    
    #line 5 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 12 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 10 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
    using ASP;
    
    #line default
    #line hidden
    using System.Xml.XPath;
    
    
    #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
    // Derives from B2BMainMaster, whose protected fields (ImageHeader1, ihph, cm1, lc, mc, Rf,
    // fph) are assigned while the tree is built. The field names and the placeholder IDs used here
    // must stay in step with those declarations.
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    
    #line default
    #line hidden
    public class nmasterpages_core_b2b_b2bmainmaster_master : global::B2BMainMaster {
        
        /// <summary>
        /// Holds the content template for the ihph placeholder. __BuildControlihph overwrites it
        /// from ContentTemplates whenever that collection exists, so a null here at build time
        /// selects the default content.
        /// </summary>
        private System.Web.UI.ITemplate __Template_ihph;
        
        /// <summary>
        /// Content template for the lc placeholder, refreshed from ContentTemplates["lc"] in
        /// __BuildControllc when that collection exists.
        /// </summary>
        private System.Web.UI.ITemplate __Template_lc;
        
        /// <summary>
        /// Content template for the mc placeholder, refreshed from ContentTemplates["mc"] in
        /// __BuildControlmc when that collection exists.
        /// </summary>
        private System.Web.UI.ITemplate __Template_mc;
        
        /// <summary>
        /// Content template for the fph placeholder, refreshed from ContentTemplates["fph"] in
        /// __BuildControlfph when that collection exists.
        /// </summary>
        private System.Web.UI.ITemplate __Template_fph;
        
        /// <summary>
        /// Static flag shared by all instances of this master in the app domain. The first
        /// constructor call sets it to true, and later calls leave it unchanged.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nmasterpages_core_b2b_b2bmainmaster_master() {
            // Records the app-relative path of this master's markup; relative and ~ paths resolved
            // through this control are based on it.
            this.AppRelativeVirtualPath = "~/NMasterPages/Core/B2B/B2BMainMaster.master";
            if ((global::ASP.nmasterpages_core_b2b_b2bmainmaster_master.__initialized == false)) {
                global::ASP.nmasterpages_core_b2b_b2bmainmaster_master.__initialized = true;
            }
            // Registers the four placeholder IDs a content page may target. The same strings are
            // the keys looked up in ContentTemplates by the builder methods, so renaming one
            // without the other leaves that placeholder always showing its default content.
            ContentPlaceHolders.Add("ihph");
            ContentPlaceHolders.Add("lc");
            ContentPlaceHolders.Add("mc");
            ContentPlaceHolders.Add("fph");
        }
        
        /// <summary>
        ///Template Property
        ///</summary>
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::System.Web.UI.MasterPage))]
        public virtual global::System.Web.UI.ITemplate Template_ihph {
            // Before the ihph placeholder is built, this returns whatever a setter stored.
            // Afterwards it reflects ContentTemplates["ihph"] whenever ContentTemplates existed at
            // build time.
            get {
                return this.__Template_ihph;
            }
            // A value set here is used only if ContentTemplates is null when the placeholder is
            // built; otherwise the lookup replaces it, even with null.
            set {
                this.__Template_ihph = value;
            }
        }
        
        /// <summary>
        ///Template Property
        ///</summary>
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::System.Web.UI.MasterPage))]
        public virtual global::System.Web.UI.ITemplate Template_lc {
            // Behaves like Template_ihph, for the lc placeholder.
            get {
                return this.__Template_lc;
            }
            set {
                this.__Template_lc = value;
            }
        }
        
        /// <summary>
        ///Template Property
        ///</summary>
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::System.Web.UI.MasterPage))]
        public virtual global::System.Web.UI.ITemplate Template_mc {
            // Behaves like Template_ihph, for the mc placeholder.
            get {
                return this.__Template_mc;
            }
            set {
                this.__Template_mc = value;
            }
        }
        
        /// <summary>
        ///Template Property
        ///</summary>
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::System.Web.UI.MasterPage))]
        public virtual global::System.Web.UI.ITemplate Template_fph {
            // Behaves like Template_ihph, for the fph placeholder.
            get {
                return this.__Template_fph;
            }
            set {
                this.__Template_fph = value;
            }
        }
        
        #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
        /// <summary>
        /// Creates the ImageHeader user control, publishes it through the ImageHeader1 field,
        /// attaches it to the current page with InitializeAsUserControl, and then fixes its ID. It
        /// is called only from the default branch of __BuildControlihph, so the field stays null
        /// when a content page supplies its own ihph content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ImageHeader __BuildControlImageHeader1() {
            ImageHeader @__ctrl;
            
            #line 14 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl = new ImageHeader();
            
            #line default
            #line hidden
            
            #line 14 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            this.ImageHeader1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 14 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 14 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl.ID = "ImageHeader1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
        /// <summary>
        /// Creates the ihph placeholder and stores it in the ihph field. Example: a content page
        /// with a Content block for ihph makes ContentTemplates["ihph"] non-null, so that template
        /// is instantiated inside the placeholder and no ImageHeader is created. Without such a
        /// block, the else branch adds whitespace, a new ImageHeader and more whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlihph() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            
            #line 13 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            
            #line default
            #line hidden
            
            #line 13 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            this.ihph = @__ctrl;
            
            #line default
            #line hidden
            
            #line 13 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            // Makes this master the placeholder's template control, so relative paths in its
            // content resolve against the master rather than the page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 13 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl.ID = "ihph";
            
            #line default
            #line hidden
            
            #line 13 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            // ContentTemplates is keyed by placeholder ID. Indexing it with an ID the page did not
            // fill yields null, which then selects the default branch below.
            if ((this.ContentTemplates != null)) {
                #line default
                #line hidden
                
                #line 13 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
                // The cast relies on every value stored in ContentTemplates being an ITemplate.
                this.__Template_ihph = ((System.Web.UI.ITemplate)(this.ContentTemplates["ihph"]));
                
                #line default
                #line hidden
            }
            
            #line 13 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            if ((this.__Template_ihph != null)) {
                #line default
                #line hidden
                
                #line 13 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
                // The content page's markup is built as children of this placeholder, and the
                // default content is skipped entirely.
                this.__Template_ihph.InstantiateIn(@__ctrl);
                
                #line default
                #line hidden
            }
            else {
                #line default
                #line hidden
                // Default content: children are added through IParserAccessor in markup order, and
                // LiteralControl instances carry the line breaks and indentation from the markup.
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                
                #line default
                #line hidden
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
                
                #line default
                #line hidden
                
                #line 14 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
                // Builds the header and stores it in ImageHeader1 before it is added as a child of
                // the placeholder.
                ImageHeader ImageHeader1 = this.__BuildControlImageHeader1();
                
                #line default
                #line hidden
                
                #line 14 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
                @__parser.AddParsedSubObject(ImageHeader1);
                
                #line default
                #line hidden
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
                
                #line 13 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            }
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
        /// <summary>
        /// Template callback registered for the outer master's ImageHeaderPH placeholder. It runs
        /// only when the outer master instantiates that template, and adds the ihph placeholder
        /// between two whitespace literals to the container it is given. Because ihph is created
        /// here, the ihph field stays null until this callback has run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 16 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder2 = this.__BuildControlihph();
            
            #line default
            #line hidden
            
            #line 16 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__parser.AddParsedSubObject(ContentPlaceHolder2);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        #line 22 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
        
        #line default
        #line hidden
        
        #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
        /// <summary>
        /// Creates the collapsible shortcut-menu user control, assigns it to cm1, initializes it
        /// against the current page and sets its ID to "cm1". It is reached only from the default
        /// branch of __BuildControllc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_collapsibleusershortcutmenu_ascx __BuildControlcm1() {
            nusercontrols_collapsibleusershortcutmenu_ascx @__ctrl;
            
            #line 24 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl = new nusercontrols_collapsibleusershortcutmenu_ascx();
            
            #line default
            #line hidden
            
            #line 24 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            this.cm1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 24 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 24 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl.ID = "cm1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
        /// <summary>
        /// Follows the same selection as __BuildControlihph, for the lc placeholder.
        /// ContentTemplates["lc"] is used when present; otherwise the default content is the
        /// shortcut menu wrapped in whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControllc() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            
            #line 23 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            
            #line default
            #line hidden
            
            #line 23 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            this.lc = @__ctrl;
            
            #line default
            #line hidden
            
            #line 23 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 23 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl.ID = "lc";
            
            #line default
            #line hidden
            
            #line 23 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            if ((this.ContentTemplates != null)) {
                #line default
                #line hidden
                
                #line 23 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
                this.__Template_lc = ((System.Web.UI.ITemplate)(this.ContentTemplates["lc"]));
                
                #line default
                #line hidden
            }
            
            #line 23 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            if ((this.__Template_lc != null)) {
                #line default
                #line hidden
                
                #line 23 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
                this.__Template_lc.InstantiateIn(@__ctrl);
                
                #line default
                #line hidden
            }
            else {
                #line default
                #line hidden
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                
                #line default
                #line hidden
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
                
                #line 24 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
                // Builds the menu and stores it in cm1, so cm1 is non-null only when no lc content
                // came from the page.
                nusercontrols_collapsibleusershortcutmenu_ascx cm1 = this.__BuildControlcm1();
                
                #line default
                #line hidden
                
                #line 24 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
                @__parser.AddParsedSubObject(cm1);
                
                #line default
                #line hidden
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
                
                #line 23 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            }
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
        /// <summary>
        /// Template callback for the outer master's lbch placeholder. It wraps the lc placeholder
        /// in whitespace literals inside the container supplied by the outer master.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlleftContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 26 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder3 = this.__BuildControllc();
            
            #line default
            #line hidden
            
            #line 26 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__parser.AddParsedSubObject(ContentPlaceHolder3);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        #line 30 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
        
        #line default
        #line hidden
        
        #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
        /// <summary>
        /// Builds the mc placeholder with the same lookup. Its default branch adds only a
        /// whitespace literal, so a content page that does not fill mc leaves that area without
        /// visible content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlmc() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            
            #line 32 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            
            #line default
            #line hidden
            
            #line 32 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            this.mc = @__ctrl;
            
            #line default
            #line hidden
            
            #line 32 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 32 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl.ID = "mc";
            
            #line default
            #line hidden
            
            #line 32 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            if ((this.ContentTemplates != null)) {
                #line default
                #line hidden
                
                #line 32 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
                this.__Template_mc = ((System.Web.UI.ITemplate)(this.ContentTemplates["mc"]));
                
                #line default
                #line hidden
            }
            
            #line 32 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            if ((this.__Template_mc != null)) {
                #line default
                #line hidden
                
                #line 32 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
                this.__Template_mc.InstantiateIn(@__ctrl);
                
                #line default
                #line hidden
            }
            else {
                #line default
                #line hidden
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                
                #line default
                #line hidden
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
                
                #line 32 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            }
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
        /// <summary>
        /// Template callback for the outer master's bc placeholder. It hosts the mc placeholder
        /// between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 35 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder4 = this.__BuildControlmc();
            
            #line default
            #line hidden
            
            #line 35 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__parser.AddParsedSubObject(ContentPlaceHolder4);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        #line 38 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
        
        #line default
        #line hidden
        
        #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
        /// <summary>
        /// Creates the footer user control, assigns it to Rf, initializes it against the page and
        /// sets its ID to "Rf". It is reached only when no content template exists for fph.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private footer __BuildControlRf() {
            footer @__ctrl;
            
            #line 40 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl = new footer();
            
            #line default
            #line hidden
            
            #line 40 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            this.Rf = @__ctrl;
            
            #line default
            #line hidden
            
            #line 40 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 40 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl.ID = "Rf";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
        /// <summary>
        /// Builds the fph placeholder with the same lookup. ContentTemplates["fph"] replaces the
        /// footer when the page supplies one; otherwise the footer from __BuildControlRf is added
        /// between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlfph() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            
            #line 39 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            
            #line default
            #line hidden
            
            #line 39 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            this.fph = @__ctrl;
            
            #line default
            #line hidden
            
            #line 39 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 39 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__ctrl.ID = "fph";
            
            #line default
            #line hidden
            
            #line 39 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            if ((this.ContentTemplates != null)) {
                #line default
                #line hidden
                
                #line 39 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
                this.__Template_fph = ((System.Web.UI.ITemplate)(this.ContentTemplates["fph"]));
                
                #line default
                #line hidden
            }
            
            #line 39 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            if ((this.__Template_fph != null)) {
                #line default
                #line hidden
                
                #line 39 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
                this.__Template_fph.InstantiateIn(@__ctrl);
                
                #line default
                #line hidden
            }
            else {
                #line default
                #line hidden
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                
                #line default
                #line hidden
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
                
                #line 40 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
                footer Rf = this.__BuildControlRf();
                
                #line default
                #line hidden
                
                #line 40 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
                @__parser.AddParsedSubObject(Rf);
                
                #line default
                #line hidden
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
                
                #line 39 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            }
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
        /// <summary>
        /// Template callback for the outer master's bfcph placeholder. It hosts the fph placeholder
        /// between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContentFooter1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 42 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder5 = this.__BuildControlfph();
            
            #line default
            #line hidden
            
            #line 42 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__parser.AddParsedSubObject(ContentPlaceHolder5);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        #line 43 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
        
        #line default
        #line hidden
        
        #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
        /// <summary>
        /// Sets the outer master and registers the four content templates, keyed by the outer
        /// master's placeholder names. The CompiledTemplateBuilder delegates are stored, not run,
        /// so the placeholders inside them are created later, when the outer master instantiates
        /// each template. The method then adds the top-level whitespace literals from the markup to
        /// this master's own child collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nmasterpages_core_b2b_b2bmainmaster_master __ctrl) {
            
            #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            __ctrl.MasterPageFile = "~/NMasterPages/Basic.master";
            
            #line default
            #line hidden
            
            #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            // Each key names a placeholder in the outer master, and the delegate beside it
            // supplies the content for that placeholder.
            __ctrl.AddContentTemplate("ImageHeaderPH", new System.Web.UI.CompiledTemplateBuilder(__BuildControlContent2));
            
            #line default
            #line hidden
            
            #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            __ctrl.AddContentTemplate("lbch", new System.Web.UI.CompiledTemplateBuilder(__BuildControlleftContent));
            
            #line default
            #line hidden
            
            #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            __ctrl.AddContentTemplate("bc", new System.Web.UI.CompiledTemplateBuilder(__BuildControlContent1));
            
            #line default
            #line hidden
            
            #line 1 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            __ctrl.AddContentTemplate("bfcph", new System.Web.UI.CompiledTemplateBuilder(__BuildControlContentFooter1));
            
            #line default
            #line hidden
            // The remaining children are the line breaks between the directives and the top-level
            // Content blocks in the markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line 10 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 11 "..\..\..\..\..\..\NMasterPages\Core\B2B\B2BMainMaster.master"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs the base framework initialization first, then builds the control tree on this same
        /// instance, so the outer master and the content templates are set up before the rest of
        /// the page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Caching;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Holds a static creation method that returns a new instance of the master page. The private
    /// constructor means the class itself is never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_b2bmainmaster_master_a82476fd {
        
        private FastObjectFactory_app_web_b2bmainmaster_master_a82476fd() {
        }
        
        private static object Create_ASP_nmasterpages_core_b2b_b2bmainmaster_master() {
            return new ASP.nmasterpages_core_b2b_b2bmainmaster_master();
        }
    }
}
#pragma warning restore 1591
