namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Budget/BudgetRevision.ascx: an update panel holding the
    /// dgBudgetRevision group, whose inner template holds the language bag and a table with the new budget's code,
    /// name and description and the save button.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_budgetrevision_ascx : global::Budget_BudgetRevision {
        
        /// <summary>
        /// Sets this control's own virtual path, which "~" URLs and relative paths inside it
        /// resolve against.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_budgetrevision_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/BudgetRevision.ascx";
        }
        
        /// <summary>
        /// Builds a skinned label. TemplateControl is set before the skin is applied, and Text is
        /// set after it, so the explicit text overrides any skin value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id, string text, string uiPopKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.UIPOPKey = uiPopKey;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a skinned text editor with only its ID and key set. Callers that need a width set
        /// it on the returned control, after the skin has been applied, so their value wins.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__TextEdit(string id, string uiPopKey) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPopKey;
            return @__ctrl;
        }
        
        /// <summary>
        /// One row of three cells: caption, value (60% wide) and an empty cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__AddRow(global::System.Web.UI.HtmlControls.HtmlTable table, string captionWidth, global::System.Web.UI.Control caption, global::System.Web.UI.Control value) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // A null width leaves the cell unsized. Only the first row passes one, and in an HTML
            // table that one width sizes the whole caption column.
            if (captionWidth != null)
                @__cell.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = captionWidth;
            // A null caption leaves an empty first cell, so the value still lines up under the
            // editors above.
            if (caption != null)
                @__cell.Controls.Add(caption);
            @__row.Cells.Add(@__cell);
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.Width = "60%";
            @__cell.Controls.Add(value);
            @__row.Cells.Add(@__cell);
            // The empty third cell keeps every row at three columns.
            @__row.Cells.Add(new global::System.Web.UI.HtmlControls.HtmlTableCell("td"));
            table.Rows.Add(@__row);
        }
        
        /// <summary>
        /// Runs when dgBudgetRevision instantiates its inner template: the controls inside are null before that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlInner(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__container));
            this.langBagBudgetRevision = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagBudgetRevision.TemplateControl = this;
            this.langBagBudgetRevision.ID = "langBagBudgetRevision";
            @__parser.AddParsedSubObject(this.langBagBudgetRevision);
            
            this.rclblBudgetCode = this.@__Label("rclblBudgetCode", "Budget Code", "BudgetCode");
            this.rctxtBudgetCode = this.@__TextEdit("rctxtBudgetCode", "BudgetCode");
            this.rclblBudgetName = this.@__Label("rclblBudgetName", "Budget Name", "BudgetName");
            this.rctxtBudgetName = this.@__TextEdit("rctxtBudgetName", "BudgetName");
            // Set after the helper returns, so it overrides any width from the skin.
            this.rctxtBudgetName.Width = global::System.Web.UI.WebControls.Unit.Percentage(99);
            this.rclblBudgetDescription = this.@__Label("rclblBudgetDescription", "Budget Description", "Description");
            // Built inline rather than through the text helper because it is a multi-line editor,
            // a different type.
            this.rctxtBudgetDescription = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.rctxtBudgetDescription.TemplateControl = this;
            this.rctxtBudgetDescription.ApplyStyleSheetSkin(this.Page);
            this.rctxtBudgetDescription.ID = "rctxtBudgetDescription";
            this.rctxtBudgetDescription.Height = global::System.Web.UI.WebControls.Unit.Pixel(80);
            this.rctxtBudgetDescription.UIPOPKey = "Description";
            this.rctxtBudgetDescription.Width = global::System.Web.UI.WebControls.Unit.Percentage(99);
            this.btnSave = new global::System.Web.UI.WebControls.Button();
            this.btnSave.TemplateControl = this;
            this.btnSave.ApplyStyleSheetSkin(this.Page);
            this.btnSave.ID = "btnSave";
            this.btnSave.Text = "Save";
            // The handler is attached only when the inner template runs, so the button raises no
            // Click before then.
            this.btnSave.Click += new global::System.EventHandler(this.btnSave_Click);
            
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "95%";
            // Only this row fixes the caption width, at "120px".
            this.@__AddRow(@__table, "120px", this.rclblBudgetCode, this.rctxtBudgetCode);
            this.@__AddRow(@__table, null, this.rclblBudgetName, this.rctxtBudgetName);
            this.@__AddRow(@__table, null, this.rclblBudgetDescription, this.rctxtBudgetDescription);
            // The save row has no caption, so the button sits in the value column.
            this.@__AddRow(@__table, null, null, this.btnSave);
            @__parser.AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(global::System.Web.UI.Control @__container) {
            // Built only when the update panel instantiates its content template, so
            // dgBudgetRevision is null before that.
            this.dgBudgetRevision = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgBudgetRevision.TemplateControl = this;
            this.dgBudgetRevision.ApplyStyleSheetSkin(this.Page);
            this.dgBudgetRevision.ID = "dgBudgetRevision";
            this.dgBudgetRevision.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.dgBudgetRevision.GroupCaption = "Basic Info";
            this.dgBudgetRevision.Description = "In this area, you can revise your budget";
            this.dgBudgetRevision.ImageURL = "~/NImages/Budget/budget.png";
            this.dgBudgetRevision.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            // This assigns the template without running it. The controls in the group are created
            // when the group instantiates the template.
            this.dgBudgetRevision.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlInner));
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.dgBudgetRevision);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_budgetrevision_ascx @__ctrl) {
            this.upBudgetRevision = new global::System.Web.UI.UpdatePanel();
            this.upBudgetRevision.ID = "upBudgetRevision";
            // In Conditional mode the panel refreshes on a partial postback only when one of its
            // own triggers fires or Update() is called.
            this.upBudgetRevision.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            // The update panel runs this template when it initialises. Until then,
            // upBudgetRevision has no children.
            this.upBudgetRevision.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.upBudgetRevision);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base must initialise first. Only then is the control tree built on top of it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
