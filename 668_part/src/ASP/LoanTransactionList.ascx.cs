namespace ASP {
    using System.Web.UI;

    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/LoanTransactionList.ascx:
    /// the language bag and the quick input editor (qieEAC) in its one-cell table.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loantransactionlist_ascx : global::NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_LoanTransactionList {

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loantransactionlist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/LoanTransactionList.ascx";
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_quickinputeditor_ascx @__BuildControlqieEAC() {
            global::ASP.nusercontrols_npcommon_quickinputeditor_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_quickinputeditor_ascx();
            // The code-behind field and the control tree share this one instance.
            this.qieEAC = @__ctrl;
            // InitializeAsUserControl ties the nested user control to this page so its own markup
            // tree is built before it joins this control's tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "qieEAC";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loantransactionlist_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLangBag());
            // Children render in the order they are added, so the editor must be added between the
            // two literals to land inside the table cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table id=\"tblArea\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n    <tr>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlqieEAC());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first so this control is fully set up before its child
            // controls are added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
