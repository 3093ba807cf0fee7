namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/Statement/Statement.aspx, built from its markup: the statement list and new statement panels under the actions band (the code-behind wires the band).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_statement_statement_aspx : global::NPTemelSet_Statement_Statement, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_statement_statement_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Statement/Statement.aspx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlParts(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.dpSL = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpSL.ID = "dpSL";
            this.dpSL.Caption = "[Dekont Listesi]";
            this.dpSL.DPartID = "dpSL";
            this.dpSL.FileName = "~/NUserControls/NPTemelSet/Statement/StatementList.ascx";
            @__parser.AddParsedSubObject(this.dpSL);
            this.dpSM = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpSM.ID = "dpSM";
            this.dpSM.Caption = "[Yeni Dekont]";
            this.dpSM.DPartID = "dpSM";
            this.dpSM.FileName = "~/NUserControls/NPTemelSet/Statement/StatementMaster.ascx";
            @__parser.AddParsedSubObject(this.dpSM);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.act = new global::Dorlevel.WEB.UI.ActionsBand();
            this.act.TemplateControl = this;
            this.act.ApplyStyleSheetSkin(this);
            this.act.ID = "act";
            this.pm = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.pm.TemplateControl = this;
            this.pm.ApplyStyleSheetSkin(this);
            this.pm.ID = "pm";
            this.pm.Width = new global::System.Web.UI.WebControls.Unit(99D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControlParts(this.pm.DPartList);
            @__parser.AddParsedSubObject(this.act);
            @__parser.AddParsedSubObject(this.pm);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlc1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.langBagEx = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagEx.TemplateControl = this;
            this.langBagEx.ID = "langBagEx";
            @__parser.AddParsedSubObject(this.langBagEx);
            this.up = new global::System.Web.UI.UpdatePanel();
            this.up.TemplateControl = this;
            this.up.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent));
            this.up.ID = "up";
            @__parser.AddParsedSubObject(this.up);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nptemelset_statement_statement_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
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
