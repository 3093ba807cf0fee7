/*
 * Builds the control tree for the user control at "~/NUserControls/NPTemelSet/Design/Deneme.ascx"
 * in code. It also provides a factory method that creates new instances. FrameworkInitialize calls
 * __BuildControlTree, which wraps one tabbed RCPagePartViewer in literal table markup. The
 * viewer's PagePartViews gets two RCPagePartView children, and each child holds one hidden
 * RCLabel. Each builder creates its control, stores it in the matching protected field of the base
 * class, sets the ID and properties, and then adds children through IParserAccessor. The order of
 * the AddParsedSubObject calls is the order in which the output renders, so literals and controls
 * must stay interleaved as written.
 */
namespace ASP {
    /// <summary>
    ///nusercontrols_nptemelset_design_deneme_ascx control class.
    ///</summary>
    ///<remarks>
    ///Auto-generated class.
    ///</remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_design_deneme_ascx : global::NUserControls_NPTemelSet_Design_Deneme {
        
        /// <summary>
        /// Because the flag is static, all instances in the application domain share it. The
        /// constructor sets it to true the first time any instance is built, and later
        /// constructions leave it unchanged.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Sets AppRelativeVirtualPath so that relative paths resolved by this control are based on
        /// the location of its .ascx file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_design_deneme_ascx() {
            ((global::System.Web.UI.UserControl)(this)).AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/Deneme.ascx";
            if ((global::ASP.nusercontrols_nptemelset_design_deneme_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_design_deneme_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///BuildControlTree method.
        ///</summary>
        ///<remarks>
        ///Auto-generated method. Do not modify the contents of this method.
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_design_deneme_ascx __ctrl) {
            // Children are added through AddParsedSubObject, which places each one in the Controls
            // collection in the order it is called.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>\r\n        "));
            
            // The viewer is added between the opening and closing table literals, so moving this
            // call changes where it renders relative to that markup.
            Dorlevel.WEB.UI.Container.RCPagePartViewer __ctrl1 = this.__BuildControlPagePartViewer();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>"));
        }
        
        /// <summary>
        ///FrameworkInitialize method.
        ///</summary>
        ///<remarks>
        ///Auto-generated method. Do not modify the contents of this method.
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, and then the children are built, so they exist
            // before the later lifecycle stages reach them.
            base.FrameworkInitialize();
            __BuildControlTree(this);
        }
        
        /// <summary>
        ///__BuildControlPagePartViewer method.
        ///</summary>
        ///<remarks>
        ///Auto-generated method. Do not modify the contents of this method.
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCPagePartViewer __BuildControlPagePartViewer() {
            Dorlevel.WEB.UI.Container.RCPagePartViewer @__ctrl;

            @__ctrl = new Dorlevel.WEB.UI.Container.RCPagePartViewer();

            // Each builder assigns its field before setting any properties, which lets code-behind
            // reach the control through that field, here PagePartViewer.
            this.PagePartViewer = @__ctrl;
            // The page's style sheet skin is applied before the explicit property assignments
            // below, so those assignments override any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PagePartViewer";

            // Selects the initially active view by an ID string. The value here is "as", which is
            // the ID given to the label built in __BuildControlas.
            @__ctrl.ActivePagePartViewID = "as";

            @__ctrl.DisplayMode = Dorlevel.WEB.UI.Container.PagePartViewerDisplayMode.Tabbed;

            // The PagePartViews collection is passed as a MultiView, so the views built next
            // become its children.
            this.__BuildControl__control2(@__ctrl.PagePartViews);

            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control2 method.
        ///</summary>
        ///<remarks>
        ///Auto-generated method. Do not modify the contents of this method.
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.WebControls.MultiView __ctrl) {
            // The views are added in the order DesignBase, then RCPagePartView1, and that order
            // fixes their index positions in the collection.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                             "));
            
            Dorlevel.WEB.UI.Container.RCPagePartView __ctrl2 = this.__BuildControlDesignBase();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            Dorlevel.WEB.UI.Container.RCPagePartView __ctrl3 = this.__BuildControlRCPagePartView1();

            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        ///__BuildControlDesignBase method.
        ///</summary>
        ///<remarks>
        ///Auto-generated method. Do not modify the contents of this method.
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlDesignBase() {
            Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;

            @__ctrl = new Dorlevel.WEB.UI.Container.RCPagePartView();

            // Follows the same field-first pattern as the viewer, so code-behind sees this view as
            // DesignBase.
            this.DesignBase = @__ctrl;
            @__ctrl.ID = "DesignBase";

            @__ctrl.Caption = "[ Design Temel ]";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  "));
            
            // Each view holds exactly one label, placed between whitespace literals.
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlas();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlRCPagePartView1 method.
        ///</summary>
        ///<remarks>
        ///Auto-generated method. Do not modify the contents of this method.
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlRCPagePartView1() {
            Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;

            @__ctrl = new Dorlevel.WEB.UI.Container.RCPagePartView();

            this.RCPagePartView1 = @__ctrl;
            @__ctrl.ID = "RCPagePartView1";

            @__ctrl.Caption = "[ Design Genel ]";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlasd();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlas() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;

            @__ctrl = new Dorlevel.WEB.UI.RCLabel();

            this.@as = @__ctrl;
            // The skin is applied first. Next, a raw Style attribute of display: none; is set
            // through IAttributeAccessor, so the label is written into the output but stays hidden
            // in the browser.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;");

            @__ctrl.ID = "as";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The label's content is supplied as a literal child control, not through a property.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("dsdf"));

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlasd() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;

            @__ctrl = new Dorlevel.WEB.UI.RCLabel();

            this.@asd = @__ctrl;
            // Same sequence as __BuildControlas, differing only in the field, the ID and the
            // literal content.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;");

            @__ctrl.ID = "asd";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("aaaa"));

            return @__ctrl;
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
        /// <summary>
        ///FastObjectFactory_app_web_deneme_ascx_f320b1c1 class.
        ///</summary>
        ///<remarks>
        ///Auto-generated class.
        ///</remarks>
        internal class FastObjectFactory_app_web_deneme_ascx_f320b1c1 {
            
            /// <summary>
            /// The constructor is private, so the class only holds the static factory method and
            /// cannot be instantiated.
            /// </summary>
            private FastObjectFactory_app_web_deneme_ascx_f320b1c1() {
            }
            
            /// <summary>
            ///Create_ASP_nusercontrols_nptemelset_design_deneme_ascx method.
            ///</summary>
            ///<remarks>
            ///Auto-generated method.
            ///</remarks>
            private static object Create_ASP_nusercontrols_nptemelset_design_deneme_ascx() {
                // Returns a new instance on each call, with no caching. Because it runs the
                // constructor above, every created instance gets its AppRelativeVirtualPath set.
                return new ASP.nusercontrols_nptemelset_design_deneme_ascx();
            }
        }
}
