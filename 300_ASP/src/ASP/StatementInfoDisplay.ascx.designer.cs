#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_statement_statementinfodisplay_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_statement_statementinfodisplay_ascx : global::NUserControls_NPTemelSet_Statement_StatementInfoDisplay {
        
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_statement_statementinfodisplay_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Statement/StatementInfoDisplay.ascx";
            if ((global::ASP.nusercontrols_nptemelset_statement_statementinfodisplay_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_statement_statementinfodisplay_ascx.__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhfAccountCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hfAccountCode = @__ctrl;
            @__ctrl.ID = "hfAccountCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucDebitTotal() {
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.ucDebitTotal = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucDebitTotal";
            @__ctrl.CaptionStyle = "width: 100px; padding: 3px";
            @__ctrl.ValueStyle = "width: 100px; padding: 3px; text-align: right";
            @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucCreditTotal() {
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.ucCreditTotal = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucCreditTotal";
            @__ctrl.CaptionStyle = "width: 100px; padding: 3px";
            @__ctrl.ValueStyle = "width: 100px; padding: 3px; text-align: right";
            @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucBalance() {
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.ucBalance = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucBalance";
            @__ctrl.CaptionStyle = "width: 100px; padding: 3px";
            @__ctrl.ValueStyle = "width: 100px; padding: 3px; text-align: right";
            @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_statement_statementinfodisplay_ascx __ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.__BuildControlLangBag();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.__BuildControlhfAccountCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellspacing=\"0\" cellpadding=\"0\">\r\n    <tr>\r\n        <td style=\"padding" +
                    "-right: 3px;\">\r\n            "));
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl3;
            @__ctrl3 = this.__BuildControlucDebitTotal();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"padding-right: 3px;\">\r\n            "));
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl4;
            @__ctrl4 = this.__BuildControlucCreditTotal();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"padding-right: 3px;\">\r\n            "));
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl5;
            @__ctrl5 = this.__BuildControlucBalance();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
