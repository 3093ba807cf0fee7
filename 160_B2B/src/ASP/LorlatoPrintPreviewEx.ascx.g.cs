namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The compiled class of ~/Customization/Lorlato/B2B/LorlatoPrintPreviewEx.ascx, built from its markup: the language
    /// bag and the empty order summary panel that the code-behind fills.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_lorlato_b2b_lorlatoprintpreviewex_ascx : global::LorlatoPrintPreviewEx {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_lorlato_b2b_lorlatoprintpreviewex_ascx() {
            this.AppRelativeVirtualPath = "~/Customization/Lorlato/B2B/LorlatoPrintPreviewEx.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customization_lorlato_b2b_lorlatoprintpreviewex_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.LangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBagExt.TemplateControl = this;
            this.LangBagExt.ID = "LangBagExt";
            @__parser.AddParsedSubObject(this.LangBagExt);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
            this.panelPP = new Panel();
            this.panelPP.TemplateControl = this;
            this.panelPP.ApplyStyleSheetSkin(this.Page);
            this.panelPP.ID = "panelPP";
            this.panelPP.GroupingText = "Sipariş özet bilgileri";
            ((IParserAccessor)(this.panelPP)).AddParsedSubObject(new LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.panelPP);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
