namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/CPN/CompanyCheck/Checks.aspx, built from its markup: the company cheque list, issue and payment panels under the actions band.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_companycheck_checks_aspx : global::NPTemelSet_CPN_CompanyCheck_Checks, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_companycheck_checks_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/CompanyCheck/Checks.aspx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlParts(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.dpCompanyChecks = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpCompanyChecks.ID = "dpCompanyChecks";
            this.dpCompanyChecks.Caption = "[Borç Çekleri]";
            this.dpCompanyChecks.DPartID = "dpCompanyChecks";
            this.dpCompanyChecks.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyCheck/CompanyChecks.ascx";
            @__parser.AddParsedSubObject(this.dpCompanyChecks);
            this.dpNewChecksIssued = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpNewChecksIssued.ID = "dpNewChecksIssued";
            this.dpNewChecksIssued.Caption = "[Cari Hesaba Çek Cirosu]";
            this.dpNewChecksIssued.DPartID = "dpNewChecksIssued";
            this.dpNewChecksIssued.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyCheck/CompCheckIssuedSlip.ascx";
            @__parser.AddParsedSubObject(this.dpNewChecksIssued);
            this.dpCP = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpCP.ID = "dpCP";
            this.dpCP.Caption = "[Borç Çeki Ödentisi]";
            this.dpCP.DPartID = "dpCP";
            this.dpCP.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyCheck/CompanyCheckPayment.ascx";
            @__parser.AddParsedSubObject(this.dpCP);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.Actions = new global::Dorlevel.WEB.UI.ActionsBand();
            this.Actions.TemplateControl = this;
            this.Actions.ApplyStyleSheetSkin(this);
            this.Actions.ID = "Actions";
            this.Actions.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.DoOnGetActions);
            this.PartManager = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PartManager.TemplateControl = this;
            this.PartManager.ApplyStyleSheetSkin(this);
            this.PartManager.ID = "PartManager";
            this.PartManager.ActiveDPartID = "dpCompanyChecks";
            this.PartManager.Width = new global::System.Web.UI.WebControls.Unit(99D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControlParts(this.PartManager.DPartList);
            @__parser.AddParsedSubObject(this.Actions);
            @__parser.AddParsedSubObject(this.PartManager);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlc1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            this.updPage = new global::System.Web.UI.UpdatePanel();
            this.updPage.TemplateControl = this;
            this.updPage.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent));
            this.updPage.ID = "updPage";
            this.updPage.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            @__parser.AddParsedSubObject(this.updPage);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nptemelset_cpn_companycheck_checks_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlc1)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
