/*
 * Builds the visible content of the CompanyCPNViewer user control. FrameworkInitialize calls
 * __BuildControlTree, which adds four children in this order: the LangBag extender, an opening
 * table literal, the tbOptions toolbar and a closing literal. __BuildControltbOptions skins the
 * toolbar and fills its Items with a single toggle button keyed btnIssued. The builders also store
 * the extender and the toolbar in the base class fields LangBag and tbOptions, so those fields are
 * set only after FrameworkInitialize has run. A separate factory class has a static method that
 * returns new instances.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// nusercontrols_nptemelset_checkpromissorynotes_common_companycpnviewer_ascx 
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_common_companycpnviewer_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CompanyCPNViewer {

        /// <summary>
        /// Set to true by the first constructor call; nothing else in this class reads it.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_common_companycpnviewer_ascx() {
            // App-relative path of the .ascx markup this control comes from.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/CompanyCPNViewer.ascx";
            if ((global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_companycpnviewer_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_companycpnviewer_ascx.@__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            // The extender is stored in the base class field before it is returned, so base class
            // code can reach it through LangBag.
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__BuildControl__control3() {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Text = "Ciro Edilmiş Çekler/Senetler";
            ((Infragistics.WebUI.Shared.KeyedObjectBase)(@__ctrl)).Key = "btnIssued";
            @__ctrl.ToggleButton = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::Infragistics.WebUI.UltraWebToolbar.Items @__ctrl) {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl1;
            // Builds the only button and appends it, so the toolbar ends up with exactly one item.
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__BuildControltbOptions() {
            global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar();
            this.tbOptions = @__ctrl;
            @__ctrl.SkinID = "CustSel";
            // The skin is applied right after SkinID is set, so the ID, width and items assigned
            // below override any values that come from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbOptions";
            // Each toolbar item defaults to 100 pixels wide.
            @__ctrl.ItemWidthDefault = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_companycpnviewer_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControlLangBag();
            // Children are added in markup order, so the extender comes before any rendered HTML.
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens a full-size table whose single centered cell, 20% high, holds the toolbar.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table style=\"height: 100%; width: 100%\">\r\n    <tr>\r\n        <td style=\"h" +
                        "eight: 20%\" align=\"center\">\r\n            "));
            global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__ctrl3;
            @__ctrl3 = this.@__BuildControltbOptions();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the cell, row and table opened above.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Base initialization runs first and the tree is then built on this instance, so the
            // child controls exist for the later page lifecycle stages.
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_companycpnviewer_ascx_b19e998c 
    /// </summary>
    internal class FastObjectFactory_app_web_companycpnviewer_ascx_b19e998c {
        private FastObjectFactory_app_web_companycpnviewer_ascx_b19e998c() {
        }

        private static object Create_ASP_nusercontrols_nptemelset_checkpromissorynotes_common_companycpnviewer_ascx() {
            // Returns a new control on each call.
            return new ASP.nusercontrols_nptemelset_checkpromissorynotes_common_companycpnviewer_ascx();
        }
    }
}

#pragma warning restore 1591
