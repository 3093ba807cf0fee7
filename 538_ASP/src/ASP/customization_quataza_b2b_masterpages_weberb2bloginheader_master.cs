/*
 * Builds a master page that renders a fixed HTML page. The page has a head holding a title, a
 * stylesheet link and an icon link, then a body whose form wraps an update panel, and inside that
 * panel a content placeholder named bc takes a content page's template. FrameworkInitialize first
 * points literal rendering at a string resource shared by all instances, then calls
 * __BuildControlTree, which walks the head, body, form and panel builders in document order. The
 * panel's contents are built through a template delegate, so the placeholder and its template
 * lookup run only when the panel instantiates that template. The base class fields h, bc, u, f and
 * b are assigned as each control is created.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Configuration;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Security;
    using WebPartManager = System.Web.UI.WebControls.WebParts.WebPartManager;
    
    
    // ------------------ MASTER PAGE -----------------
    // Type ASP.customization_quataza_b2b_masterpages_weberb2bloginheader_master
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_masterpages_weberb2bloginheader_master : global::QuatazaB2BLoginHeader {
        
        private global::System.Web.UI.ITemplate __Template_bc;
        
        /// <summary>
        /// Static so the string resource is read only by the first instance constructed; later
        /// constructors skip the read.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Resource loaded once and handed to each instance in FrameworkInitialize, so that
        /// resource-based literal controls can take slices of it.
        /// </summary>
        private static object __stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_masterpages_weberb2bloginheader_master() {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/MasterPages/QuatazaB2BLoginHeader.master";
            if ((global::ASP.customization_quataza_b2b_masterpages_weberb2bloginheader_master.__initialized == false)) {
                global::ASP.customization_quataza_b2b_masterpages_weberb2bloginheader_master.__stringResource = this.ReadStringResource();
                global::ASP.customization_quataza_b2b_masterpages_weberb2bloginheader_master.__initialized = true;
            }
            // Registers the only placeholder name, so a content page's Content control with ID bc
            // maps to it; __BuildControlbc looks up ContentTemplates by this same key.
            this.ContentPlaceHolders.Add(((object)("bc")));
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handler methods by their names, so no
        /// Page_Load-style method on this master runs unless it is attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Single instance means the template is instantiated into one container, so its controls
        /// can be reached directly rather than as per-item copies.
        /// </summary>
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::System.Web.UI.MasterPage))]
        [global::System.Web.UI.TemplateInstanceAttribute(TemplateInstance.Single)]
        public virtual global::System.Web.UI.ITemplate Template_bc {
            get {
                return this.__Template_bc;
            }
            set {
                this.__Template_bc = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            // The ~ prefix is resolved against the application root when the link renders, so the
            // path holds at any page depth.
            __ctrl.Href = "~/App_Themes/Custom.css";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "shortcut icon");
            __ctrl.Href = "~/NImages/favicon.ico";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlh() {
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl;
            
            // Passing "head" as the tag name makes this control render as the document head
            // element.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.h = __ctrl;
            __ctrl.ID = "h";
            // Children are added in the order they render: title first, then the stylesheet link,
            // then the icon link.
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control2();
                global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
__parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control3();
__parser.AddParsedSubObject(__ctrl2);

            global::System.Web.UI.HtmlControls.HtmlLink __ctrl3 = this.__BuildControl__control4();
__parser.AddParsedSubObject(__ctrl3);

            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlbc() {
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl;
            
            __ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.bc = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "bc";
            // ContentTemplates is null when no content page supplies templates; in that case the
            // field keeps whatever was assigned through Template_bc.
            if ((this.ContentTemplates != null)) {
                // If the content page has no entry for bc, the indexer yields null and the
                // fallback below runs.
                this.__Template_bc = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["bc"]));
            }
            // With no template, the placeholder gets only a whitespace literal, so it renders
            // empty.
            if ((this.__Template_bc != null)) {
                this.__Template_bc.InstantiateIn(__ctrl);
            }
            else {
                global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            }
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
// Adds the slice of the shared string resource that starts at offset 0 and is 294 characters long,
// which is the markup placed before the placeholder; true marks the slice as ASCII-only.
__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 294, true));

            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl1 = this.__BuildControlbc();
__parser.AddParsedSubObject(__ctrl1);

// Closing tags for the cell, row and table that surround the placeholder are added after it, so
// the placeholder's content sits inside that cell.
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));

        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlu() {
            global::System.Web.UI.UpdatePanel __ctrl;
            
            __ctrl = new global::System.Web.UI.UpdatePanel();
            this.u = __ctrl;
            // The method is wrapped in a template, not called here: the panel later calls it with
            // its own content container as __ctrl, and that is when the placeholder is created.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            __ctrl.ID = "u";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlf() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl;
            
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.f = __ctrl;
            __ctrl.ID = "f";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
// Because the form's children are added in sequence, the panel renders between the opening and
// closing div literals.
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n        "));

            global::System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlu();
__parser.AddParsedSubObject(__ctrl1);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));

            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlb() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.b = __ctrl;
            __ctrl.ID = "b";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "background-color: #fff; font-size: 11px;");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlf();
__parser.AddParsedSubObject(__ctrl1);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.customization_quataza_b2b_masterpages_weberb2bloginheader_master __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
// Each AddParsedSubObject call appends a child to the master itself, so the order of these calls
// is the order of the rendered page.
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));

            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlh();
__parser.AddParsedSubObject(__ctrl1);

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlb();
__parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first. The resource pointer must then be set before the
            // tree is built, because CreateResourceBasedLiteralControl reads from it.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.customization_quataza_b2b_masterpages_weberb2bloginheader_master.@__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
