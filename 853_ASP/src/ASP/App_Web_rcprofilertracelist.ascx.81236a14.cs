/*
 * Builds the control tree for the RCProfilerTraceList user control. The first construction of an
 * instance loads the string resource into a static field, and each instance sets its virtual path.
 * FrameworkInitialize points the control at that resource, then builds its children: the language
 * bag extender, a literal sliced from the resource, the pnlTraceList panel holding HyperLink1, and
 * a closing HTML literal. Each built control is stored in the matching protected field of the base
 * class before it is added. The nested factory class only constructs new instances of the control.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    ///nusercontrols_npcommon_rcp_rcprofilertracelist_ascx class.
    ///</summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_rcp_rcprofilertracelist_ascx : global::NUserControls_NPCommon_RCP_RCProfilerTraceList {
        
        /// <summary>
        /// Static, so one flag is shared by every instance; it guards the single read of
        /// __stringResource.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds what ReadStringResource returned; FrameworkInitialize hands it to
        /// SetStringResourcePointer so resource-based literals can be cut from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Section: Class Constructor Section 
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_rcp_rcprofilertracelist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/RCP/RCProfilerTraceList.ascx";
            // Only the first instance reads the resource; later instances reuse the static value.
            if ((global::ASP.nusercontrols_npcommon_rcp_rcprofilertracelist_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_npcommon_rcp_rcprofilertracelist_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_npcommon_rcp_rcprofilertracelist_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Section: Control Creation Methods 
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangbagext() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            // Assigning the field before returning lets base class code reach the extender through
            // langbagext.
            this.langbagext = @__ctrl;
            @__ctrl.ID = "langbagext";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink1() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.HyperLink1 = @__ctrl;
            // Applies any skin of the hosting page's theme before the ID is set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlTraceList() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlTraceList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlTraceList";
            // Children are added through IParserAccessor in markup order, so the hyperlink sits
            // between two whitespace literals inside the panel.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControlHyperLink1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_npcommon_rcp_rcprofilertracelist_ascx @__ctrl) {
            // Children are appended in markup order, and the final literal closes table tags, so
            // it must stay last.
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControllangbagext();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Adds a literal of 271 characters read from offset 0 of the string resource set in
            // FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 271, true));
            global::System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlpnlTraceList();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        " +
                    "</td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        /// <summary>
        /// Section: Init Type Instance Section 
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before __BuildControlTree, because the resource-based literal reads from
            // the pointer set here.
            this.SetStringResourcePointer(global::ASP.nusercontrols_npcommon_rcp_rcprofilertracelist_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// FastObjectFactory_app_web_rcprofilertracelist_ascx_81236a14 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_rcprofilertracelist_ascx_81236a14 {
        /// <summary>
        /// The private constructor means the class is never instantiated outside itself; only its
        /// static method is used.
        /// </summary>
        private FastObjectFactory_app_web_rcprofilertracelist_ascx_81236a14() {
        }
        
        /// <summary>
        /// Returns a fresh control; its constructor handles the one-time resource load.
        /// </summary>
        private static object Create_ASP_nusercontrols_npcommon_rcp_rcprofilertracelist_ascx() {
            return new global::ASP.nusercontrols_npcommon_rcp_rcprofilertracelist_ascx();
        }
    }
}
#pragma warning restore 1591
