namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/Accounting/ChartOfAccounts.aspx, built from its markup: the language bag and an
    /// update panel with the actions band and the part manager of the chart of accounts list, the account
    /// registration and the chart copy parts.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_accounting_chartofaccounts_aspx : global::NPTemelSet_Accounting_ChartOfAccounts, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_accounting_chartofaccounts_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Accounting/ChartOfAccounts.aspx";
        }

        /// <summary>
        /// ID and DPartID both get the same id. The manager's ActiveDPartID names a part by this
        /// value, so the two must stay equal.
        /// </summary>
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildDPart(string id, string caption, string fileName)
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            @__ctrl.ID = id;
            @__ctrl.Caption = caption;
            @__ctrl.DPartID = id;
            @__ctrl.FileName = fileName;
            return @__ctrl;
        }

        private void __BuildControlDPartList(global::System.Web.UI.WebControls.MultiView @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Each field is assigned before its part is added, so code-behind can reach it by
            // name. The call order fixes the order of the parts in DPartList.
            this.dpMuPlanRecords = this.__BuildDPart("dpMuPlanRecords", "[Hesap Planı]", "~/NUserControls/NPTemelSet/Accounting/AccountList.ascx");
            @__parser.AddParsedSubObject(this.dpMuPlanRecords);
            this.dpNewMuPlanRecord = this.__BuildDPart("dpNewMuPlanRecord", "[Hesap Planı Kayıt]", "~/NUserControls/NPTemelSet/Accounting/ChartMainInfo.ascx");
            @__parser.AddParsedSubObject(this.dpNewMuPlanRecord);
            this.dpCopyAccChart = this.__BuildDPart("dpCopyAccChart", "[Hesap Planı Kopyala]", "~/NUserControls/NPTemelSet/Accounting/CopyAccountingChart.ascx");
            @__parser.AddParsedSubObject(this.dpCopyAccChart);
        }

        private void __BuildControlMainContent(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.Actions = new global::Dorlevel.WEB.UI.ActionsBand();
            this.Actions.TemplateControl = this;
            this.Actions.ApplyStyleSheetSkin(this.Page);
            this.Actions.ID = "Actions";
            // DoOnGetActions is wired before the band joins the tree, so it is in place before the
            // band asks for its actions.
            this.Actions.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.DoOnGetActions);
            @__parser.AddParsedSubObject(this.Actions);
            this.PartManager = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PartManager.TemplateControl = this;
            this.PartManager.ApplyStyleSheetSkin(this.Page);
            this.PartManager.ID = "PartManager";
            // Must equal the id of one of the parts added in __BuildControlDPartList, so that the
            // account list is the part shown first.
            this.PartManager.ActiveDPartID = "dpMuPlanRecords";
            this.PartManager.Width = global::System.Web.UI.WebControls.Unit.Percentage(99);
            this.__BuildControlDPartList(this.PartManager.DPartList);
            @__parser.AddParsedSubObject(this.PartManager);
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            this.upMain = new global::System.Web.UI.UpdatePanel();
            this.upMain.TemplateControl = this;
            // Actions, PartManager and the dp fields are assigned only when this template is
            // instantiated, and stay null until then.
            this.upMain.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlMainContent));
            this.upMain.ID = "upMain";
            // Always: the panel re-renders on every asynchronous postback, not only those raised
            // by its own children.
            this.upMain.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            @__parser.AddParsedSubObject(this.upMain);
        }

        private void __BuildControlTree(nptemelset_accounting_chartofaccounts_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // "mc" must match a content placeholder ID in Main.master, set as MasterPageFile just
            // above.
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Marks the request so that later reads of Form, QueryString and Cookies go through
            // request validation.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
