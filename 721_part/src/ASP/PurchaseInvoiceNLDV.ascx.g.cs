namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/Invoice/NLDV/PurchaseInvoiceNLDV.ascx, built from its markup
    /// as its waybill sibling: the language bag, the hidden code input and the cell the code-behind puts the grid in.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_invoice_nldv_purchaseinvoicenldv_ascx : global::PurchaseInvoiceNLDV {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_invoice_nldv_purchaseinvoicenldv_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/NLDV/PurchaseInvoiceNLDV.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_invoice_nldv_purchaseinvoicenldv_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            this.inputCode = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            ((global::System.Web.UI.IAttributeAccessor)(this.inputCode)).SetAttribute("type", "hidden");
            this.inputCode.ID = "inputCode";
            @__parser.AddParsedSubObject(this.inputCode);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table style=\"width: 100%\">  \r\n    <tr>\r\n        "));
            this.d = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.d.ID = "d";
            ((global::System.Web.UI.IAttributeAccessor)(this.d)).SetAttribute("style", "width:100%");
            this.d.ColSpan = 3;
            ((global::System.Web.UI.IParserAccessor)(this.d)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.d);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
