/*
 * Builds the statement list control's children: a language extender, then an HTML table whose
 * first row centers the statement toolbar and whose second row is the tdGrid cell.
 * FrameworkInitialize runs the base setup and then the tree builder. Each builder creates one
 * control, stores it in the matching inherited field (langBagEx, tbStatements, tdGrid) and sets
 * its ID. The toolbar gets three toggle buttons with a separator between each pair. The
 * all-statements button starts selected, and each button's key equals a constant that the base
 * class compares against. A separate factory class has a private static method that creates the
 * control.
 */
namespace __ASP {
    /// <summary>
    /// Has only a creator method; because the constructor is private, no instance can be made from
    /// outside.
    /// </summary>
    internal class FastObjectFactory_app_web_statementlist_ascx_66b77a57 {
        
        private FastObjectFactory_app_web_statementlist_ascx_66b77a57() {
        }
        
        /// <summary>
        /// Returns a new statement list control on each call.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_statement_statementlist_ascx() {
            return new ASP.nusercontrols_nptemelset_statement_statementlist_ascx();
        }
    }
}

namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using global::__ASP;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_statement_statementlist_ascx : global::NUserControls_NPTemelSet_Statement_StatementList {
        
        /// <summary>
        /// Static flag. The first instance constructed sets it to true, and later instances find it
        /// already set.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_statement_statementlist_ascx() {
            // The app-relative path names the markup file this control stands for.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Statement/StatementList.ascx";
            if ((global::ASP.nusercontrols_nptemelset_statement_statementlist_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_statement_statementlist_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangBagEx() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagEx = @__ctrl;
            @__ctrl.ID = "langBagEx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__BuildControl__control3() {
            global::Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Text = "[Tüm Dekontlar]";
            @__ctrl.Key = "btnAllStatements";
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
            @__ctrl.Text = "[Tamamlanmış Dekontlar]";
            @__ctrl.Key = "btnCompletedStatements";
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
            // The bracketed Text is the default from the markup. DoAddManualLanguageResource
            // registers a language resource for this button's Text property.
            @__ctrl.Text = "[Tamamlanmamış Dekontlar]";
            @__ctrl.Key = "btnUnCompletedStatements";
            @__ctrl.ToggleButton = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Infragistics.WebUI.UltraWebToolbar.Items @__ctrl) {
            Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
            Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__BuildControltbStatements() {
            global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar();
            this.tbStatements = @__ctrl;
            @__ctrl.SkinID = "CustSel";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbStatements";
            // Every toolbar item gets a default width of 100 pixels.
            @__ctrl.ItemWidthDefault = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdGrid() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdGrid = @__ctrl;
            @__ctrl.ID = "tdGrid";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_statement_statementlist_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControllangBagEx();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens a full-size table whose first row is 20% of the height and centers the
            // toolbar.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table style=\"height: 100%; width: 100%\">\r\n    <tr>\r\n        <td style=\"height" +
                    ": 20%\" align=\"center\">\r\n            "));
            Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__ctrl2;
            @__ctrl2 = this.@__BuildControltbStatements();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControltdGrid();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
