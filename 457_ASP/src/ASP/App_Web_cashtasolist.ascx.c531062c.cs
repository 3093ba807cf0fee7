/*
 * Builds this cash list control's child controls in code. FrameworkInitialize calls the tree
 * builder, which adds the language bag, a newline literal and the rpCash repeater as parsed
 * children. The repeater gets three compiled templates. The header opens an HTML table, row and
 * cell. Each item adds a cash info child control (ucInfo) and a Literal (ltrlBreak), separated by
 * whitespace literals. The footer closes the cell, row and table. The builders for the language
 * bag and repeater also fill the RcLangBag and rpCash fields declared in the base class; ucInfo
 * and ltrlBreak are only reachable per item by ID.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_cash_cashtasolist_ascx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_cash_cashtasolist_ascx : global::NUserControls_NPTemelSet_Cash_CashCytaraList {
        
        /// <summary>
        /// Process-wide flag that the constructor sets to true the first time an instance is built;
        /// later constructions skip the assignment.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_cash_cashtasolist_ascx() {
            // Records the application-relative path of the markup this control renders, so
            // relative paths used by the control resolve against that folder.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/CashCytaraList.ascx";
            if ((global::ASP.nusercontrols_nptemelset_cash_cashtasolist_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_cash_cashtasolist_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBag = @__ctrl;
            @__ctrl.ID = "RcLangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 4 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table align=\"left\">\r\n            <tr>\r\n                <td valign=\"top" +
                    "\">\r\n    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_cash_cashinfo_ascx @__BuildControl__control4() {
            global::ASP.nusercontrols_nptemelset_cash_cashinfo_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_cash_cashinfo_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 6 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"

            @__ctrl.ID = "ucInfo";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control5() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
            #line 7 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            
            #line 7 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"
            @__ctrl.ID = "ltrlBreak";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 5 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 6 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"
            global::ASP.nusercontrols_nptemelset_cash_cashinfo_ascx @__ctrl1 = this.@__BuildControl__control4();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 7 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 7 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControl__control5();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 8 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 9 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlrpCash() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rpCash = @__ctrl;
            
            #line 3 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control2);

            #line default
            #line hidden
            
            #line 5 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control3);

            #line default
            #line hidden
            
            #line 9 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control6);

            #line default
            #line hidden
            
            #line 3 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"
            @__ctrl.ID = "rpCash";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_cash_cashtasolist_ascx @__ctrl) {
            
            #line 2 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlRcLangBag();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 3 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 3 "..\..\..\NUserControls\NPTemelSet\Cash\CashCytaraList.ascx"
            global::System.Web.UI.WebControls.Repeater @__ctrl2 = this.@__BuildControlrpCash();

            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    /// <summary>
    ///FastObjectFactory_app_web_cashtasolist_ascx_c531062c class.
    ///</summary>
    ///<remarks>
    ///Used by System.Web.Compilation.BuildManager.GetCompiledType so that it doesn't have to use reflection to create new file instances.
    ///</remarks>
    internal class FastObjectFactory_app_web_cashtasolist_ascx_c531062c {
        
        /// <summary>
        /// Private constructor: the type only holds the static factory method below.
        /// </summary>
        private FastObjectFactory_app_web_cashtasolist_ascx_c531062c() {
        }
        
        /// <summary>
        /// Returns a new instance whose constructor only sets the virtual path; its control tree is
        /// built later, when the framework calls FrameworkInitialize.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_cash_cashtasolist_ascx() {
            return new ASP.nusercontrols_nptemelset_cash_cashtasolist_ascx();
        }
    }
}
#pragma warning restore 1591
