namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Budget/RCAccountCodesCtrl.ascx (no markup in the repo; built from
    /// its code-behind): the language bag, a clickable header with the ledger group's name over the panel holding the
    /// ledger code check list, and the extender that collapses and expands that panel.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_rcaccountcodesctrl_ascx : global::NUserControls_NPTemelSet_Budget_RCAccountCodesCtrl {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_rcaccountcodesctrl_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/RCAccountCodesCtrl.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_rcaccountcodesctrl_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RCLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            // These controls get this control as their TemplateControl, not the page.
            this.RCLangBagExt.TemplateControl = this;
            this.RCLangBagExt.ID = "RCLangBagExt";
            // The language bag goes in first, ahead of the labels and list it serves.
            @__parser.AddParsedSubObject(this.RCLangBagExt);
            
            this.imgHeader = new global::System.Web.UI.WebControls.Image();
            this.imgHeader.ApplyStyleSheetSkin(this.Page);
            this.imgHeader.ID = "imgHeader";
            // This matches CollapsedImage, so the icon is right on first render while the panel
            // starts collapsed.
            this.imgHeader.ImageUrl = "~/NImages/collapse.gif";
            this.RCGrupNameLbl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCGrupNameLbl.TemplateControl = this;
            this.RCGrupNameLbl.ApplyStyleSheetSkin(this.Page);
            this.RCGrupNameLbl.ID = "RCGrupNameLbl";
            this.RCGrupNameLbl.CssClass = "Header3";
            this.pnlHeader = new global::System.Web.UI.WebControls.Panel();
            this.pnlHeader.ApplyStyleSheetSkin(this.Page);
            this.pnlHeader.ID = "pnlHeader";
            // The pointer cursor marks the header as the click target for the extender.
            this.pnlHeader.Attributes["Style"] = "cursor: pointer";
            this.pnlHeader.Controls.Add(this.imgHeader);
            this.pnlHeader.Controls.Add(this.RCGrupNameLbl);
            @__parser.AddParsedSubObject(this.pnlHeader);
            
            this.RCLedgerList = new global::Dorlevel.WEB.UI.Editors.RCCheckBoxList();
            this.RCLedgerList.TemplateControl = this;
            this.RCLedgerList.ApplyStyleSheetSkin(this.Page);
            this.RCLedgerList.ID = "RCLedgerList";
            this.pnlCodes = new global::System.Web.UI.WebControls.Panel();
            this.pnlCodes.ApplyStyleSheetSkin(this.Page);
            this.pnlCodes.ID = "pnlCodes";
            this.pnlCodes.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.pnlCodes.Controls.Add(this.RCLedgerList);
            @__parser.AddParsedSubObject(this.pnlCodes);
            
            this.ClpPnl = new global::AjaxControlToolkit.CollapsiblePanelExtender();
            this.ClpPnl.ApplyStyleSheetSkin(this.Page);
            this.ClpPnl.ID = "ClpPnl";
            // The extender finds its controls by these ID strings, so renaming pnlCodes, pnlHeader
            // or imgHeader means changing them here too.
            this.ClpPnl.TargetControlID = "pnlCodes";
            this.ClpPnl.CollapseControlID = "pnlHeader";
            // With the same header set for collapse and expand, each click on it toggles the
            // panel.
            this.ClpPnl.ExpandControlID = "pnlHeader";
            this.ClpPnl.ImageControlID = "imgHeader";
            this.ClpPnl.ExpandedImage = "~/NImages/expand.gif";
            this.ClpPnl.CollapsedImage = "~/NImages/collapse.gif";
            // The ledger list starts hidden at zero height until the header is clicked.
            this.ClpPnl.Collapsed = true;
            this.ClpPnl.CollapsedSize = 0;
            @__parser.AddParsedSubObject(this.ClpPnl);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
