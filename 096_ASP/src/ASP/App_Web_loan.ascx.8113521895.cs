/*
 * Builds the control tree for the Loan.ascx user control by subclassing its code-behind class.
 * FrameworkInitialize runs a tree builder that adds, in order, a language bag, the loan
 * master-info child control and a panel wrapping the transaction-list child, with literal HTML
 * between them forming a two-cell table. Each build method creates one control, stores it in the
 * matching protected field of the base class, sets its ID and returns it for its parent to add.
 * The factory class in the second namespace only returns new instances of this control.
 */
namespace ASP
{
    using Dorlevel.WEB.UI;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_cash_receipttypecontrols_loan_ascx : global::NUserControls_NPTemelSet_Cash_ReceiptTypeControls_Loan
    {
        
        /// <summary>
        /// Static flag shared by every instance; within this class the constructor is its only
        /// reader and writer.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_cash_receipttypecontrols_loan_ascx()
        {
            // Ties each instance to the location of its markup file, against which relative paths
            // inside the control resolve.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/Loan.ascx";
            // The flag is flipped on the first construction only; the branch does nothing else.
            if ((global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_loan_ascx.@__initialized == false))
            {
                global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_loan_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag()
        {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            // Stored in the LangBag field before returning so that DoAddManualLanguageResource in
            // the code-behind can register resources on it.
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loanmasterinfo_ascx @__BuildControlucLoanMasInf()
        {
            global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loanmasterinfo_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loanmasterinfo_ascx();
            this.ucLoanMasInf = @__ctrl;
            // Hands the child the current page before its ID is set, so the nested user control
            // can run its own initialization under this page.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucLoanMasInf";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loantransactionlist_ascx @__BuildControlucLoanTraInf()
        {
            global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loantransactionlist_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loantransactionlist_ascx();
            this.ucLoanTraInf = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucLoanTraInf";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlTaksit()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            // Assigning pnlTaksit lets DoAddManualLanguageResource later bind a language resource
            // to GroupingText, replacing the literal text set just below.
            this.pnlTaksit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlTaksit";
            @__ctrl.GroupingText = "Vade Bilgileri";
            // Fixed width of 300 pixels for the panel.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The 150px div with overflow:auto wraps the transaction list, so long instalment
            // lists scroll inside the panel instead of growing the table.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <div id=\"divTaksit\" style=\"overflow:auto; height:150px;\">   \r\n  " +
                        "                  "));
            global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loantransactionlist_ascx @__ctrl1;
            // The transaction list is built here, so it becomes a child of pnlTaksit rather than
            // of the user control itself.
            @__ctrl1 = this.__BuildControlucLoanTraInf();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_loan_ascx @__ctrl)
        {
            // The order of AddParsedSubObject calls is the render order: language bag, table
            // opening, master info in the left cell, the panel in the right cell, then the table
            // closing.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControlLangBag();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table id=\"tblLoan\" cellspacing=\"0\" cellpadding=\"0\">\r\n    <tr>\r\n        <" +
                        "td valign=\"top\">\r\n            "));
            global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loanmasterinfo_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlucLoanMasInf();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td valign=\"top\" style=\"padding-top:35px\" a" +
                        "lign=\"left\">\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.@__BuildControlpnlTaksit();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("            \r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base runs first, and the tree is built before later page events, so the
            // child-control fields are populated by the time DoFormLoad subscribes to their
            // events.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP
{
    internal class FastObjectFactory_app_web_loan_ascx_81135218
    {
        /// <summary>
        /// Private constructor, so the class is only used through its static creation method.
        /// </summary>
        private FastObjectFactory_app_web_loan_ascx_81135218()
        {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_cash_receipttypecontrols_loan_ascx()
        {
            return new ASP.nusercontrols_nptemelset_cash_receipttypecontrols_loan_ascx();
        }
    }
}
