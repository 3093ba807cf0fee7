namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Budget/BudgetSummary.ascx: the dgBudgetMaster group whose inner
    /// template holds the language bag and a table of captions and values (code, name, description, term type, status).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_budgetsummary_ascx : global::NUserControls_NPTemelSet_Budget_BudgetSummary {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_budgetsummary_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/BudgetSummary.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id, string text, string uiPopKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            // Stylesheet-theme values are applied here, before the explicit settings that follow,
            // so those settings override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            // A null text leaves Text at its default. RCTermTypeLbl and RCStatusLbl pass null, so
            // nothing here sets their captions.
            if (text != null)
                @__ctrl.Text = text;
            @__ctrl.UIPOPKey = uiPopKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel @__Value(string id, string uiPopKey) {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPopKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__AddRow(global::System.Web.UI.HtmlControls.HtmlTable table, string captionWidth, global::System.Web.UI.Control caption, global::System.Web.UI.Control value) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Only the first row gives its caption cell a width (120px). The later rows share that
            // column, so changing or dropping the first width shifts every caption.
            if (captionWidth != null)
                @__cell.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = captionWidth;
            @__cell.Controls.Add(caption);
            @__row.Cells.Add(@__cell);
            // A new cell is created, so the caption and the value always sit in two separate cells
            // of the same row.
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.Controls.Add(value);
            @__row.Cells.Add(@__cell);
            table.Rows.Add(@__row);
        }
        
        /// <summary>
        /// Runs when dgBudgetMaster instantiates its inner template: the controls inside are null before that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildInner(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__container));
            this.RCLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RCLangBagExt.TemplateControl = this;
            this.RCLangBagExt.ID = "RCLangBagExt";
            // The language bag is added before the table, so it comes first among the template's
            // children.
            @__parser.AddParsedSubObject(this.RCLangBagExt);
            
            this.rclblBudgetCode = this.@__Label("rclblBudgetCode", "Budget Code", "BudgetCode");
            this.rctxtBudgetCode = this.@__Value("rctxtBudgetCode", "BudgetCode");
            this.rclblBudgetName = this.@__Label("rclblBudgetName", "Budget Name", "BudgetName");
            this.rctxtBudgetName = this.@__Value("rctxtBudgetName", "BudgetName");
            this.rclblBudgetDescription = this.@__Label("rclblBudgetDescription", "Budget Description", "Description");
            this.rctxtBudgetDescription = this.@__Value("rctxtBudgetDescription", "Description");
            // Only the description value gets a fixed height (60px). The other values keep their
            // skinned size.
            this.rctxtBudgetDescription.Height = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.RCTermTypeLbl = this.@__Label("RCTermTypeLbl", null, "TERMTYPEASSTRING");
            this.RCTermTypeTxt = this.@__Value("RCTermTypeTxt", "TERMTYPEASSTRING");
            this.RCStatusLbl = this.@__Label("RCStatusLbl", null, "STATUSASSTRING");
            this.RCStatusTxt = this.@__Value("RCStatusTxt", "STATUSASSTRING");
            
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "100%";
            // Rows render in call order: code, name, description, term type, status.
            this.@__AddRow(@__table, "120px", this.rclblBudgetCode, this.rctxtBudgetCode);
            this.@__AddRow(@__table, null, this.rclblBudgetName, this.rctxtBudgetName);
            this.@__AddRow(@__table, null, this.rclblBudgetDescription, this.rctxtBudgetDescription);
            this.@__AddRow(@__table, null, this.RCTermTypeLbl, this.RCTermTypeTxt);
            this.@__AddRow(@__table, null, this.RCStatusLbl, this.RCStatusTxt);
            // The table enters the template's control tree only after all five rows are filled.
            @__parser.AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_budgetsummary_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.dgBudgetMaster = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgBudgetMaster.TemplateControl = this;
            this.dgBudgetMaster.ApplyStyleSheetSkin(this.Page);
            this.dgBudgetMaster.ID = "dgBudgetMaster";
            this.dgBudgetMaster.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.dgBudgetMaster.GroupCaption = "Basic Info";
            this.dgBudgetMaster.Description = "In this area, you can insert your budget";
            this.dgBudgetMaster.ImageURL = "~/NImages/Budget/budget.png";
            this.dgBudgetMaster.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::Dorlevel.WEB.UI.Common.ContainerPanel)(this.dgBudgetMaster.InnerPanel)).InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildInner));
            @__parser.AddParsedSubObject(this.dgBudgetMaster);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and the control tree is built only after it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
