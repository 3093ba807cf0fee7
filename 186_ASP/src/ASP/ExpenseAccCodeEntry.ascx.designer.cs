namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_expenseacccodeentry_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_expenseacccodeentry_ascx : global::NUserControls_NPTemelSet_Cash_ReceiptTypeControls_ExpenseAccCodeEntry {

        public nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_expenseacccodeentry_ascx() {
            AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/ExpenseAccCodeEntry.ascx";
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree() {
            global::System.Web.UI.IParserAccessor parser = this;

            LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            LangBag.ID = "LangBag";
            parser.AddParsedSubObject(LangBag);

            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table id=\"tblArea\" cellpadding=\"0\" cellspacing=\"0\">\r\n    <tr>\r\n        <td>\r\n            "));

            nusercontrols_npcommon_quickinputeditor_ascx editor = new nusercontrols_npcommon_quickinputeditor_ascx();
            qieEAC = editor;
            editor.InitializeAsUserControl(Page);
            editor.ID = "qieEAC";
            parser.AddParsedSubObject(editor);

            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td align=\"right\" style=\"padding-right:10px\">\r\n            "));

            global::System.Web.UI.WebControls.LinkButton okButton = new global::System.Web.UI.WebControls.LinkButton();
            lbTamam = okButton;
            okButton.ApplyStyleSheetSkin(Page);
            okButton.ID = "lbTamam";
            okButton.Text = "Tamam";
            parser.AddParsedSubObject(okButton);

            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>"));
        }
    }
}
