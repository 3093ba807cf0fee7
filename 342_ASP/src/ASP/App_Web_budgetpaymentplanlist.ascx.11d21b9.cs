/*
 * Builds the fixed control tree of the BudgetPaymentPlanList user control when the page framework
 * initializes it. FrameworkInitialize calls __BuildControlTree, which adds an UpdatePanel and a
 * LanguageBagExtender. The panel's template holds a table: one row has the rcrbPlanStatus radio
 * list with three items, and the other has the empty GridColumn cell. Each build method stores its
 * control in the matching protected field of BudgetPaymentPlanList, so the code-behind can reach
 * these controls.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Derives from BudgetPaymentPlanList, so the fields assigned below are the protected fields
    /// declared there, and the event handler wired below is its method.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_budgetpaymentplanlist_ascx : global::BudgetPaymentPlanList {
        /// <summary>
        /// Set to true on first construction; nothing else in this class reads it.
        /// </summary>
        private static bool @__initialized = false;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_budget_budgetpaymentplanlist_ascx() {
            // Ties the instance to its markup path relative to the application root.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/BudgetPaymentPlanList.ascx";
            if ((global::ASP.nusercontrols_nptemelset_budget_budgetpaymentplanlist_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_budget_budgetpaymentplanlist_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// First radio item, value "0"; its text is attached later through the language bag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second radio item, value "1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third radio item, value "2", preselected; in the selection handler this value falls to
        /// the default branch, which clears the filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the items in the order 0, 1, 2; DoAddManualLanguageResource addresses them by
        /// index, so reordering here changes which text each item gets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.@__BuildControl__control6();
            @__ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// The field is assigned before the control is configured, so it points at this instance
        /// from the start.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrbPlanStatus() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrbPlanStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcrbPlanStatus";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // AutoPostBack makes every selection change post back, which raises the
            // SelectedIndexChanged handler attached below.
            @__ctrl.AutoPostBack = true;
            System.Web.UI.WebControls.ListItemCollection @__ctrl1 = @__ctrl.Items;
            this.@__BuildControl__control3(@__ctrl1);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rcrbPlanStatus_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// The cell holds only whitespace here; its Controls collection is what
        /// GetGridParentControl hands to the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlGridColumn() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.GridColumn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "GridColumn";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the UpdatePanel's template: a full-width table whose first row holds the status
        /// radio list and whose second row is the GridColumn cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table style=\"width: 100%\">\r\n            <tr style=\"height: 40px\">\r\n   " +
                        "             <td style=\"width: 20%\">\r\n                    \r\n                    "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl1 = this.@__BuildControlrcrbPlanStatus();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                </td>\r\n            </tr>\r\n  " +
                        "          <tr>\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControlGridColumn();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        /// <summary>
        /// The content template only wraps __BuildControl__control2, so rcrbPlanStatus and
        /// GridColumn are created when the panel instantiates its template, not when this method
        /// returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupdBudgetList() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.updBudgetList = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "updBudgetList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Extender through which the code-behind attaches localized texts to control properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRCLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RCLangBagExt = @__ctrl;
            @__ctrl.ID = "RCLangBagExt";
            return @__ctrl;
        }
        
        /// <summary>
        /// Top-level order: the update panel first, then the language extender, each followed by a
        /// line break.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_budgetpaymentplanlist_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupdBudgetList();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl2 = this.@__BuildControlRCLangBagExt();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Base initialization runs first, then the tree is built, so the protected fields are set
        /// before later lifecycle handlers use them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {

    /// <summary>
    /// FastObjectFactory_app_web_budgetpaymentplanlist_ascx_11d21b9 class.
    /// This class provides methods to create a new instances of the following types defined in BudgetPaymentPlanList.ascx:
    ///     ASP.nusercontrols_nptemelset_budget_budgetpaymentplanlist_ascx
    /// </summary>
    internal class FastObjectFactory_app_web_budgetpaymentplanlist_ascx_11d21b9 {
        
        /// <summary>
        /// A private constructor keeps the factory from being instantiated; its one other member is
        /// static.
        /// </summary>
        private FastObjectFactory_app_web_budgetpaymentplanlist_ascx_11d21b9() {
        }
        
        /// <summary>
        /// Invokes the ASP.nusercontrols_nptemelset_budget_budgetpaymentplanlist_ascx class constructor.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_budget_budgetpaymentplanlist_ascx() {
            // Returns a new instance of the control typed as object.
            return new ASP.nusercontrols_nptemelset_budget_budgetpaymentplanlist_ascx();
        }
    }
}
#pragma warning restore 1591
