namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_crm_crmsurveyanswerentry_ascx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmsurveyanswerentry_ascx : global::NUserControls_NPTemelSet_CRM_CRMSurveyAnswerEntry {
        
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmsurveyanswerentry_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMSurveyAnswerEntry.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_crmsurveyanswerentry_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmsurveyanswerentry_ascx.__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            // The field is set before the rest of the setup, so the code-behind field and the
            // child in the tree are the same instance.
            this.RcLangBagExt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        /// <summary>
        /// The table is declared empty; the code-behind draws the survey's rows into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblSurveyAnswers() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblSurveyAnswers = @__ctrl;
            @__ctrl.ID = "tblSurveyAnswers";
            // Width is the string "100%", and padding and spacing are 2 each. Rows added later
            // inherit this table's padding and spacing.
            @__ctrl.Width = "100%";
            @__ctrl.CellPadding = 2;
            @__ctrl.CellSpacing = 2;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_crm_crmsurveyanswerentry_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The "\r\n" literals are real children. Controls therefore holds 5 items: the
            // language bag sits at index 1 and the table at index 3, not 0 and 1.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlRcLangBagExt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl2 = this.@__BuildControltblSurveyAnswers();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The base initialisation runs first, then the declared children are added.
            this.@__BuildControlTree(this);
        }
    }
}
