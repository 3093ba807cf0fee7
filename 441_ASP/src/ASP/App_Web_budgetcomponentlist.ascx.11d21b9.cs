/*
 * Builds this user control's fixed child controls when the framework initializes it, and
 * suppresses missing XML-comment warning 1591 for the whole file. The control holds an UpdatePanel
 * whose content template lays out a full-width, one-row table with a single cell holding a hidden
 * field, followed by a LanguageBagExtender. FrameworkInitialize runs the tree builder, which calls
 * each builder method in markup order. Each builder creates a control and stores it in the
 * matching protected field of the base class, so base-class code can use those fields. The table,
 * cell and hidden field are created only when the UpdatePanel instantiates its content template,
 * not when the tree builder runs.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class nusercontrols_nptemelset_budget_budgetcomponentlist_ascx : Budget_BudgetComponentList {
        
        /// <summary>
        /// Shared by all instances; the constructor sets it to true on the first construction and
        /// leaves it unchanged afterwards.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_budget_budgetcomponentlist_ascx() {
            // Path of the control's markup relative to the application root.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/BudgetComponentList.ascx";
            if ((global::ASP.nusercontrols_nptemelset_budget_budgetcomponentlist_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_budget_budgetcomponentlist_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnStatus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // The base class reads and writes the status through this field, so it must be
            // assigned here before any status access.
            this.hdnStatus = @__ctrl;
            @__ctrl.ID = "hdnStatus";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlGridColumn() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.GridColumn = @__ctrl;
            // Links the cell to this user control so that paths and templates inside it resolve
            // against the control.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "GridColumn";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals before and after the hidden field keep the markup's layout when
            // it renders.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField @__ctrl1 = this.@__BuildControlhdnStatus();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The cell is placed between the opening and closing table markup, so it renders as
            // the only td of the row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table style=\"width: 100%\">\r\n            <tr>\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControlGridColumn();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupdBudgetList() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.updBudgetList = @__ctrl;
            // The delegate fills whatever container the UpdatePanel passes in when it instantiates
            // its content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control2);
            @__ctrl.ID = "updBudgetList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangBagBudgetStatus() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagBudgetStatus = @__ctrl;
            @__ctrl.ID = "langBagBudgetStatus";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_budgetcomponentlist_ascx @__ctrl) {
            System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupdBudgetList();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The order of AddParsedSubObject calls sets the render order: the UpdatePanel first,
            // then the extender.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl2 = this.@__BuildControllangBagBudgetStatus();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first so the framework's setup is in place before children
            // are added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
