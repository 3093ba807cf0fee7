/*
 * Sets up the markup side of the order additional-descriptions user control. The constructor
 * records the control's app-relative path. When the framework initializes the control, it creates
 * a full-width panel named pnlAddDesc, stores it in the base class's pnlAddDesc field, and adds
 * it, followed by a line break, to the control's children. The base class later fills that panel
 * with its field tables during load, so the panel has to exist by then. A separate internal
 * factory holds a private static method that only constructs the control.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx : global::NUserControls_NPTemelSet_B2B_Order_OrderAdditionalDescriptions {
        
        /// <summary>
        /// This static flag is set to true on first construction and is not read anywhere else in
        /// this file.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/OrderAdditionalDesc.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx.@__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlAddDesc() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            // The field is assigned before the panel is returned because the base class adds its
            // tables to pnlAddDesc and searches it for combos through this field.
            this.pnlAddDesc = @__ctrl;
            // The page's theme skin is applied first, so the ID and the 100% width set below
            // override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlAddDesc";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx @__ctrl) {
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            // The panel is built and wired to its field before it is added as the control's first
            // child; the literal line break follows it.
            @__ctrl1 = this.@__BuildControlpnlAddDesc();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    internal class FastObjectFactory_app_web_orderadditionaldesc_ascx_8b4df55d {
        
        private FastObjectFactory_app_web_orderadditionaldesc_ascx_8b4df55d() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx() {
            return new global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx();
        }
    }
}
#pragma warning restore 1591
