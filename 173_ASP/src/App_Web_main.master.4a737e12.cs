/*
 * Defines a nested master page that plugs three content areas into the outer master
 * ~/NMasterPages/Basic.master. The base class NMasterPages_BasGFrm holds fields for the built
 * controls and typed Profile and ApplicationInstance accessors, and sets the page ID on Init. When
 * FrameworkInitialize runs, the derived class registers template builders for the outer
 * placeholders bfcph, lbch and bc. When the outer master instantiates those templates, they create
 * a footer, a collapsible shortcut menu and an inner placeholder mc. The mc placeholder is filled
 * from a content page's template when one exists, or otherwise with whitespace. A separate factory
 * class returns new instances of the master.
 */
#pragma warning disable 1591

public class NMasterPages_BasGFrm : System.Web.UI.MasterPage {
    
    /// <summary>
    /// Filled by __BuildControlRf, and only once the outer master instantiates the bfcph template,
    /// so it stays null until then.
    /// </summary>
    protected ASP.footer Rf;
    
    protected ASP.nusercontrols_collapsibleusershortcutmenu_ascx cm1;
    
    protected System.Web.UI.WebControls.ContentPlaceHolder mc;
    
    /// <summary>
    /// The cast throws InvalidCastException if Context.Profile is not a DefaultProfile.
    /// </summary>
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
    
    protected override void OnInit(System.EventArgs e) {
        base.OnInit(e);
        // Since a master page is a naming container, "m" becomes part of the unique and client IDs
        // of every control inside it.
        this.ID = "m";
    }
}

namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nmasterpages_main_master : global::NMasterPages_BasGFrm {
        
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nmasterpages_main_master() {
            // Relative URLs in this master resolve against this path, not the content page's path.
            this.AppRelativeVirtualPath = "~/NMasterPages/Main.master";
            if ((ASP.nmasterpages_main_master.@__initialized == false)) {
                ASP.nmasterpages_main_master.@__initialized = true;
            }
            // Registering "mc" lets a content page supply a Content control targeting mc, and
            // ASP.NET checks page content against this list.
            this.ContentPlaceHolders.Add("mc");
        }

        /// <summary>
        /// Holds the content page's template for mc, and stays null when no page supplies one.
        /// </summary>
        private System.Web.UI.ITemplate @__Template_mc;

        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [System.Web.UI.TemplateContainerAttribute(typeof(System.Web.UI.MasterPage))]
        public virtual System.Web.UI.ITemplate Template_mc {
            get {
                return this.@__Template_mc;
            }
            set {
                this.@__Template_mc = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.footer __BuildControlRf() {
            ASP.footer @__ctrl;
            @__ctrl = new ASP.footer();
            // The field is assigned before initialization, so Rf is reachable even if a later step
            // throws.
            this.Rf = @__ctrl;
            ((System.Web.UI.UserControl)@__ctrl).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Rf";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContentFooter1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            ASP.footer @__ctrl1 = this.__BuildControlRf();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_collapsibleusershortcutmenu_ascx __BuildControlcm1() {
            ASP.nusercontrols_collapsibleusershortcutmenu_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_collapsibleusershortcutmenu_ascx();
            this.cm1 = @__ctrl;
            ((System.Web.UI.UserControl)@__ctrl).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "cm1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlleftContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            ASP.nusercontrols_collapsibleusershortcutmenu_ascx @__ctrl1 = this.__BuildControlcm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlmc() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.mc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "mc";
            System.Web.UI.IParserAccessor @__parser;
            // ContentTemplates is null when no content page supplied any Content control.
            bool noContentTemplates = this.ContentTemplates == null;
            if (!noContentTemplates) {
                // The hashtable indexer yields null for a missing "mc" key, which then takes the
                // default branch.
                this.@__Template_mc = ((System.Web.UI.ITemplate)(this.ContentTemplates["mc"]));
            }
            // With a page template, its controls become mc's children; otherwise the default
            // content is a single whitespace literal.
            if ((this.@__Template_mc != null)) {
                this.@__Template_mc.InstantiateIn(@__ctrl);
            }
            else {
                @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1 = this.__BuildControlmc();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nmasterpages_main_master __ctrl) {
            // Makes this master itself a content page of Basic.master, so its output only appears
            // through that master's placeholders.
            __ctrl.MasterPageFile = "~/NMasterPages/Basic.master";
            // Each builder defers its method until the outer master instantiates the template, so
            // the keys must match placeholder IDs declared in Basic.master.
            this.AddContentTemplate("bfcph", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContentFooter1)));
            this.AddContentTemplate("lbch", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlleftContent)));
            this.AddContentTemplate("bc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base runs first, then the control tree is built on this instance before the
            // later page lifecycle stages.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System;
    
    
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// The private constructor prevents instances, so creation goes only through the static method,
    /// which returns a new master on each call.
    /// </summary>
    internal class FastObjectFactory_app_web_main_master_4a737e12 {
        
        private FastObjectFactory_app_web_main_master_4a737e12() {
        }

        private static object Create_ASP_nmasterpages_main_master() {
            return new ASP.nmasterpages_main_master();
        }
    }
}

#pragma warning restore 1591
