namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Budget/ComponentInfo.ascx: the language bag and a table with the
    /// component name's caption and value, then a 5px spacer row.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_componentinfo_ascx : global::NUserControls_NPTemelSet_Budget_ComponentInfo {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_componentinfo_ascx() {
            // Relative paths such as "~/..." inside this control resolve against this value, so it
            // must stay the real location of the .ascx file.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/ComponentInfo.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_componentinfo_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The language bag is added to the control before the table, so it always comes first
            // among the children.
            this.RCLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RCLangBagExt.TemplateControl = this;
            this.RCLangBagExt.ID = "RCLangBagExt";
            @__parser.AddParsedSubObject(this.RCLangBagExt);
            
            // Both labels are built here but join the control tree only through the table cells
            // below; neither is added to the control directly.
            this.RCCompNamelbl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCCompNamelbl.TemplateControl = this;
            // The page's stylesheet skin is applied before the ID and any other property is set,
            // so values set afterwards override the skin.
            this.RCCompNamelbl.ApplyStyleSheetSkin(this.Page);
            this.RCCompNamelbl.ID = "RCCompNamelbl";
            
            this.RCCompNameTxt = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCCompNameTxt.TemplateControl = this;
            this.RCCompNameTxt.ApplyStyleSheetSkin(this.Page);
            this.RCCompNameTxt.ID = "RCCompNameTxt";
            
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "100%";
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The caption column is fixed at 150px, so captions line up and the value column takes
            // the rest of the table's 100% width.
            @__cell.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "150px";
            @__cell.Controls.Add(this.RCCompNamelbl);
            @__row.Cells.Add(@__cell);
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.Controls.Add(this.RCCompNameTxt);
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The spacer cell spans both columns, so the 5px row stays the full width of the
            // table.
            @__cell.ColSpan = 2;
            @__cell.Style[global::System.Web.UI.HtmlTextWriterStyle.Height] = "5px";
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            @__parser.AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialisation runs before the tree is built, and the children are added
            // afterwards.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
