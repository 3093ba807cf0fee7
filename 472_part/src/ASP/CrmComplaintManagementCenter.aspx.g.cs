namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/CRM/Reports/CrmComplaintManagementCenter.aspx, built from its markup: in the main
    /// master page's content, the update panel upMain with the page's action band over the part manager of the four
    /// complaint parts (summary, grid, customer representatives, chart by representative), then the language bag.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_reports_crmcomplaintmanagementcenter_aspx : global::NPTemelSet_CRM_Reports_CrmComplaintManagementCenter, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_reports_crmcomplaintmanagementcenter_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/Reports/CrmComplaintManagementCenter.aspx";
        }

        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildPart(string id, string fileName)
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            ((global::System.Web.UI.Control)(@__ctrl)).ID = id;
            @__ctrl.FileName = fileName;
            return @__ctrl;
        }

        private void __BuildControlPanelContent(global::System.Web.UI.Control @__container)
        {
            this.PageActions = new global::Dorlevel.WEB.UI.ActionsBand();
            this.PageActions.TemplateControl = this;
            this.PageActions.ApplyStyleSheetSkin(this);
            this.PageActions.ID = "PageActions";
            this.PageActions.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.PageActions_OnGetActions);
            this.DPartManager = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.DPartManager.TemplateControl = this;
            this.DPartManager.ApplyStyleSheetSkin(this);
            this.DPartManager.ID = "DPartManager";
            this.DPartManager.ActiveDPartID = "DPSummary";
            global::System.Web.UI.IParserAccessor @__parts = ((global::System.Web.UI.IParserAccessor)(this.DPartManager.DPartList));
            @__parts.AddParsedSubObject(this.DPSummary = this.__BuildPart("DPSummary", "~/NUserControls/NPTemelSet/CRM/CrmComplaintSummaryInfo.ascx"));
            @__parts.AddParsedSubObject(this.DPGrid = this.__BuildPart("DPGrid", "~/NUserControls/NPTemelSet/CRM/CrmComplaintSummaryInfoGrid.ascx"));
            @__parts.AddParsedSubObject(this.DPRepresentative = this.__BuildPart("DPRepresentative", "~/NUserControls/NPTemelSet/CRM/CrmComplaintCustRepresentative.ascx"));
            @__parts.AddParsedSubObject(this.DPCompChartByCustRep = this.__BuildPart("DPCompChartByCustRep", "~/NUserControls/NPTemelSet/CRM/CrmComplaintChartByCustRep.ascx"));
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Attributes["style"] = "width: 100%";
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__cell.Attributes["style"] = "width: 100%";
            @__cell.Align = "left";
            @__cell.VAlign = "top";
            @__cell.Controls.Add(this.PageActions);
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__cell.VAlign = "top";
            @__cell.Controls.Add(this.DPartManager);
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__table);
        }

        private void __BuildControlmc(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.upMain = new global::System.Web.UI.UpdatePanel();
            this.upMain.ID = "upMain";
            this.upMain.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            this.upMain.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlPanelContent);
            @__parser.AddParsedSubObject(this.upMain);
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
        }

        private void __BuildControlTree(nptemelset_crm_reports_crmcomplaintmanagementcenter_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlmc)));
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
