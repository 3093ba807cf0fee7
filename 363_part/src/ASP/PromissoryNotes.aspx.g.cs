namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/CPN/CompanyPNote/PromissoryNotes.aspx, built from its markup: the company promissory note list, issue and payment panels under the actions band.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_cpn_companypnote_promissorynotes_aspx : global::NPTemelSet_CPN_CompanyPNote_PromissoryNotes, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_cpn_companypnote_promissorynotes_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CPN/CompanyPNote/PromissoryNotes.aspx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlParts(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.dpCompanyPNotes = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpCompanyPNotes.ID = "dpCompanyPNotes";
            this.dpCompanyPNotes.Caption = "[Borç Senetleri]";
            this.dpCompanyPNotes.DPartID = "dpCompanyPNotes";
            this.dpCompanyPNotes.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPNote/CompanyPromissoryNotes.ascx";
            @__parser.AddParsedSubObject(this.dpCompanyPNotes);
            this.dpNewPNotesIssued = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpNewPNotesIssued.ID = "dpNewPNotesIssued";
            this.dpNewPNotesIssued.Caption = "[Cari Hesaba Senet Cirosu]";
            this.dpNewPNotesIssued.DPartID = "dpNewPNotesIssued";
            this.dpNewPNotesIssued.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPNote/CompPNoteIssuedSlip.ascx";
            @__parser.AddParsedSubObject(this.dpNewPNotesIssued);
            this.dpPP = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpPP.ID = "dpPP";
            this.dpPP.Caption = "[Borç Senedi Ödentisi]";
            this.dpPP.DPartID = "dpPP";
            this.dpPP.FileName = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPNote/CompanyPNotePayment.ascx";
            @__parser.AddParsedSubObject(this.dpPP);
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
            this.PartManager.ActiveDPartID = "dpCompanyPNotes";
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
        private void __BuildControlTree(nptemelset_cpn_companypnote_promissorynotes_aspx @__ctrl)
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
