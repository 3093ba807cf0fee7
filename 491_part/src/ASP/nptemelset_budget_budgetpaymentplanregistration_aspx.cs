namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/Budget/BudgetPaymentPlanRegistration.aspx (no markup in the repo; built from its
    /// code-behind, in the layout of the sibling budget pages): the language bag and an update panel with the actions
    /// band and the part manager holding the payment plan list (dpShowPlans, active first), the payment plan entry
    /// (dpPlanReg, which the list activates) and the message part.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_budget_budgetpaymentplanregistration_aspx : global::NPTemelSet_Budget_BudgetPaymentPlanRegistration, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_budget_budgetpaymentplanregistration_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Budget/BudgetPaymentPlanRegistration.aspx";
        }

        /// <summary>
        /// The part's ID and its DPartID get the same string, so the manager's ActiveDPartID and a
        /// lookup by control ID both name the same part.
        /// </summary>
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildDPart(string id, string fileName)
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            @__ctrl.ID = id;
            @__ctrl.DPartID = id;
            @__ctrl.FileName = fileName;
            return @__ctrl;
        }

        private void __BuildControlDPartList(global::System.Web.UI.WebControls.MultiView @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The id given here is the string ActiveDPartID refers to in
            // __BuildControlMainContent, so renaming it means changing both places.
            this.dpShowPlans = this.__BuildDPart("dpShowPlans", "~/NUserControls/NPTemelSet/Budget/BudgetPaymentPlanList.ascx");
            @__parser.AddParsedSubObject(this.dpShowPlans);
            this.dpPlanReg = this.__BuildDPart("dpPlanReg", "~/NUserControls/NPTemelSet/Budget/BudgetPaymentPlanReg.ascx");
            @__parser.AddParsedSubObject(this.dpPlanReg);
            this.ErrorMsg = new global::Dorlevel.WEB.UI.Part.RCDPartShowMessage();
            this.ErrorMsg.ID = "ErrorMsg";
            @__parser.AddParsedSubObject(this.ErrorMsg);
        }

        private void __BuildControlMainContent(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.PageAction = new global::Dorlevel.WEB.UI.ActionsBand();
            this.PageAction.TemplateControl = this;
            this.PageAction.ApplyStyleSheetSkin(this.Page);
            this.PageAction.ID = "PageAction";
            // The handler is attached before the band joins the tree, so the band can raise
            // OnGetActions from its first lifecycle step.
            this.PageAction.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.PageActions_OnGetActions);
            @__parser.AddParsedSubObject(this.PageAction);
            this.BudgetPartManager = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.BudgetPartManager.TemplateControl = this;
            this.BudgetPartManager.ApplyStyleSheetSkin(this.Page);
            this.BudgetPartManager.ID = "BudgetPartManager";
            // This has to match a DPartID added by __BuildControlDPartList. With dpShowPlans
            // active, the payment plan list is what shows on first load.
            this.BudgetPartManager.ActiveDPartID = "dpShowPlans";
            this.BudgetPartManager.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            // The parts are added to DPartList before the manager is added to the template, so
            // ActiveDPartID resolves against a full list.
            this.__BuildControlDPartList(this.BudgetPartManager.DPartList);
            @__parser.AddParsedSubObject(this.BudgetPartManager);
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcLanBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLanBagExt.TemplateControl = this;
            this.RcLanBagExt.ID = "RcLanBagExt";
            @__parser.AddParsedSubObject(this.RcLanBagExt);
            this.UpdMain = new global::System.Web.UI.UpdatePanel();
            this.UpdMain.TemplateControl = this;
            // The content is a template. PageAction, BudgetPartManager and the parts are created
            // only when the panel instantiates it, not while this method runs.
            this.UpdMain.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlMainContent));
            this.UpdMain.ID = "UpdMain";
            @__parser.AddParsedSubObject(this.UpdMain);
        }

        private void __BuildControlTree(nptemelset_budget_budgetpaymentplanregistration_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // "mc" must match a ContentPlaceHolder ID in Main.master, or ASP.NET rejects the
            // content.
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // ValidateInput only marks the request collections. They are checked when first read,
            // which happens after the tree is built.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
