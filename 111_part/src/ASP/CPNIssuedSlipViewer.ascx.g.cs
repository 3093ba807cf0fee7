#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/CPNIssuedSlipViewer.ascx, built from
    /// its markup: the language bag and the tbSlips toolbar with its three toggle buttons.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_common_cpnissuedslipviewer_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CPNIssuedSlipViewer {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_common_cpnissuedslipviewer_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/CPNIssuedSlipViewer.ascx";
            if ((global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_cpnissuedslipviewer_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_cpnissuedslipviewer_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__BuildControl__control3() {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Text = "Tüm Verildi Bordroları";
            // The code-behind looks the buttons up by these keys to set their captions.
            @__ctrl.Key = "btnAllIssuedSlips";
            @__ctrl.Selected = true;
            @__ctrl.ToggleButton = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__BuildControl__control4() {
            global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBSeparator();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__BuildControl__control5() {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Text = "Tamamlanmış Verildi Bordroları";
            @__ctrl.Key = "btnCompletedIssuedSlips";
            @__ctrl.ToggleButton = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__BuildControl__control6() {
            global::Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBSeparator();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__BuildControl__control7() {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Text = "Tamamlanmamış Verildi Bordroları";
            @__ctrl.Key = "btnUnCompletedIssuedSlips";
            @__ctrl.ToggleButton = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::Infragistics.WebUI.UltraWebToolbar.Items @__ctrl) {
            @__ctrl.Add(this.@__BuildControl__control3());
            @__ctrl.Add(this.@__BuildControl__control4());
            @__ctrl.Add(this.@__BuildControl__control5());
            @__ctrl.Add(this.@__BuildControl__control6());
            @__ctrl.Add(this.@__BuildControl__control7());
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__BuildControltbSlips() {
            global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar();
            this.tbSlips = @__ctrl;
            @__ctrl.SkinID = "CustSel";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSlips";
            @__ctrl.ItemWidthDefault = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_cpnissuedslipviewer_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLangBag());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table style=\"height: 100%; width: 100%\">\r\n    <tr>\r\n        <td style=\"height: 20%\" align=\"center\">\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControltbSlips());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
