namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/B2B/Reports/B2BProductSalesGraphic.aspx, built from its markup: the query and chart panels of the product sales graphic under the actions band.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_b2b_reports_b2bproductsalesgraphic_aspx : global::NPTemelSet_B2B_Reports_B2BProductSalesGraphic, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_b2b_reports_b2bproductsalesgraphic_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/B2B/Reports/B2BProductSalesGraphic.aspx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlParts(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.dpInitQuery = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpInitQuery.ID = "dpInitQuery";
            this.dpInitQuery.Caption = "";
            this.dpInitQuery.FileName = "~/NUserControls/NPTemelSet/B2B/Reports/InitQueryOfProductSalesGraphic.ascx";
            @__parser.AddParsedSubObject(this.dpInitQuery);
            this.dpChart = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.dpChart.ID = "dpChart";
            this.dpChart.Caption = "";
            this.dpChart.FileName = "~/NUserControls/NPTemelSet/B2B/Reports/ChartsOfProductSalesGraphic.ascx";
            @__parser.AddParsedSubObject(this.dpChart);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.PageActions = new global::Dorlevel.WEB.UI.ActionsBand();
            this.PageActions.TemplateControl = this;
            this.PageActions.ApplyStyleSheetSkin(this);
            this.PageActions.ID = "PageActions";
            this.PageActions.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.PageActions_OnGetActions);
            this.PartManager = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PartManager.TemplateControl = this;
            this.PartManager.ApplyStyleSheetSkin(this);
            this.PartManager.ID = "PartManager";
            this.PartManager.ActiveDPartID = "dpInitQuery";
            this.PartManager.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControlParts(this.PartManager.DPartList);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <table style=\"width: 100%\">\r\n                <tr>\r\n                    <td>"));
            @__parser.AddParsedSubObject(this.PageActions);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td>"));
            @__parser.AddParsedSubObject(this.PartManager);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n            </table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlc1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.langBagExtender = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagExtender.TemplateControl = this;
            this.langBagExtender.ID = "langBagExtender";
            @__parser.AddParsedSubObject(this.langBagExtender);
            this.upMain = new global::System.Web.UI.UpdatePanel();
            this.upMain.TemplateControl = this;
            this.upMain.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent));
            this.upMain.ID = "upMain";
            this.upMain.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            @__parser.AddParsedSubObject(this.upMain);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nptemelset_b2b_reports_b2bproductsalesgraphic_aspx @__ctrl)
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
