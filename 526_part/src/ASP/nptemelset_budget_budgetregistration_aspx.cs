namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/Budget/BudgetRegistration.aspx, built from its markup: three window openers
    /// (component registration, budget report, report info), an update panel with the actions band, the hidden budget
    /// code/name row and the part manager of the budget parts, then the language bag.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_budget_budgetregistration_aspx : global::Budget_BudgetRegistration, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_budget_budgetregistration_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Budget/BudgetRegistration.aspx";
        }

        /// <summary>
        /// Every call makes a new opener. The page stays in the same window, and the collect
        /// handler gathers the parameters for that one target page.
        /// </summary>
        private global::Dorlevel.WEB.ClientWindow.ClientWindowOpener __BuildOpener(string id, string pageUrl, global::Dorlevel.WEB.ClientWindow.CollectParametersEventType collect)
        {
            global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl = new global::Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = id;
            @__ctrl.OpenInNewWindow = false;
            @__ctrl.PageURL = pageUrl;
            @__ctrl.OnCollectParameters += collect;
            return @__ctrl;
        }

        /// <summary>
        /// ID and DPartID get the same string, so an id given to ActiveDPartID finds both the
        /// control and the part.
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
            // The trailing slash lets the file names be appended directly, so dir +
            // "BudgetList.ascx" gives "~/NUserControls/NPTemelSet/Budget/BudgetList.ascx".
            const string dir = "~/NUserControls/NPTemelSet/Budget/";
            this.dpShowBudgets = this.__BuildDPart("dpShowBudgets", dir + "BudgetList.ascx");
            // Only the list part has its caption and description set, and both are set to empty.
            this.dpShowBudgets.Caption = "";
            this.dpShowBudgets.Description = "";
            @__parser.AddParsedSubObject(this.dpShowBudgets);
            this.dpBudgetRegistration = this.__BuildDPart("dpBudgetRegistration", dir + "BudgetMasterRegistration.ascx");
            @__parser.AddParsedSubObject(this.dpBudgetRegistration);
            this.dpTermRegistration = this.__BuildDPart("dpTermRegistration", dir + "BudgetTermRegistration.ascx");
            @__parser.AddParsedSubObject(this.dpTermRegistration);
            this.dpUserRoleList = this.__BuildDPart("dpUserRoleList", dir + "BudgetMasterRoleList.ascx");
            @__parser.AddParsedSubObject(this.dpUserRoleList);
            this.dpUserRoleEntry = this.__BuildDPart("dpUserRoleEntry", dir + "BudgetMasterRoleEntry.ascx");
            @__parser.AddParsedSubObject(this.dpUserRoleEntry);
            this.dpBudgetTermPreview = this.__BuildDPart("dpBudgetTermPreview", dir + "ViewBudgetTerms.ascx");
            @__parser.AddParsedSubObject(this.dpBudgetTermPreview);
            this.dpBudgetRevision = this.__BuildDPart("dpBudgetRevision", dir + "BudgetRevision.ascx");
            @__parser.AddParsedSubObject(this.dpBudgetRevision);
            // This uses the same file as dpBudgetRevision but a different id, so it is a separate
            // part with its own state.
            this.dpCopyBudget = this.__BuildDPart("dpCopyBudget", dir + "BudgetRevision.ascx");
            @__parser.AddParsedSubObject(this.dpCopyBudget);
            this.dpFxForecast = this.__BuildDPart("dpFxForecast", dir + "BudgetExcRateForecast.ascx");
            @__parser.AddParsedSubObject(this.dpFxForecast);
            this.TALNEVIARegistration = this.__BuildDPart("TALNEVIARegistration", dir + "RCBudgetAJMCtrl.ascx");
            @__parser.AddParsedSubObject(this.TALNEVIARegistration);
            // The message part goes last in the MultiView. It is not built by __BuildDPart, so it
            // has no DPartID or FileName.
            this.ErrorMsg = new global::Dorlevel.WEB.UI.Part.RCDPartShowMessage();
            this.ErrorMsg.ID = "ErrorMsg";
            @__parser.AddParsedSubObject(this.ErrorMsg);
        }

        /// <summary>
        /// A null width, align or content leaves that style, attribute or child off the cell. For
        /// example, __BuildCell(null, null, null) gives an empty td.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildCell(string width, string align, global::System.Web.UI.Control content)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            if (width != null)
                @__cell.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = width;
            if (align != null)
                @__cell.Align = align;
            if (content != null)
                @__cell.Controls.Add(content);
            return @__cell;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildWideRow(global::System.Web.UI.Control content)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = this.__BuildCell(null, null, content);
            // Each row of the outer table is a single cell spanning four columns. The info row's
            // five cells sit in their own nested table.
            @__cell.ColSpan = 4;
            @__row.Cells.Add(@__cell);
            return @__row;
        }

        private void __BuildControlPanelContent(global::System.Web.UI.Control @__ctrl)
        {
            this.PageActions = new global::Dorlevel.WEB.UI.ActionsBand();
            this.PageActions.TemplateControl = this;
            this.PageActions.ApplyStyleSheetSkin(this.Page);
            this.PageActions.ID = "PageActions";
            this.PageActions.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.GetPageActions);

            this.RCBudgetCodeLbl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCBudgetCodeLbl.TemplateControl = this;
            this.RCBudgetCodeLbl.ID = "RCBudgetCodeLbl";
            this.RCBudgetCodeVal = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCBudgetCodeVal.TemplateControl = this;
            this.RCBudgetCodeVal.ID = "RCBudgetCodeVal";
            this.RCBudgetNameLbl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCBudgetNameLbl.TemplateControl = this;
            this.RCBudgetNameLbl.ID = "RCBudgetNameLbl";
            this.RCBudgetNameVal = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RCBudgetNameVal.TemplateControl = this;
            this.RCBudgetNameVal.ID = "RCBudgetNameVal";
            // The cell order is code label (120px), code value, a 10-wide gap, name label (120px),
            // name value.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__infoRow = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__infoRow.Cells.Add(this.__BuildCell("120px", null, this.RCBudgetCodeLbl));
            @__infoRow.Cells.Add(this.__BuildCell(null, "left", this.RCBudgetCodeVal));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__gap = this.__BuildCell(null, null, null);
            // The gap sets the width attribute, not the style width that __BuildCell sets.
            @__gap.Width = "10";
            @__infoRow.Cells.Add(@__gap);
            @__infoRow.Cells.Add(this.__BuildCell("120px", null, this.RCBudgetNameLbl));
            @__infoRow.Cells.Add(this.__BuildCell(null, "left", this.RCBudgetNameVal));
            global::System.Web.UI.HtmlControls.HtmlTable @__infoTable = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__infoTable.Rows.Add(@__infoRow);

            this.BudgetPartManager = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.BudgetPartManager.TemplateControl = this;
            this.BudgetPartManager.ApplyStyleSheetSkin(this.Page);
            this.BudgetPartManager.ID = "BudgetPartManager";
            this.BudgetPartManager.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "100%";
            // This names the part shown first. It must equal one of the DPartIDs that
            // __BuildControlDPartList adds below.
            this.BudgetPartManager.ActiveDPartID = "dpShowBudgets";
            this.__BuildControlDPartList(this.BudgetPartManager.DPartList);

            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "100%";
            @__table.Rows.Add(this.__BuildWideRow(this.PageActions));
            // The ID lets page code find this row. Because it starts with Visible false, the
            // budget code and name row is not rendered until the page shows it.
            this.BudgetRow = this.__BuildWideRow(@__infoTable);
            this.BudgetRow.ID = "BudgetRow";
            this.BudgetRow.Visible = false;
            @__table.Rows.Add(this.BudgetRow);
            @__table.Rows.Add(this.__BuildWideRow(this.BudgetPartManager));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__table);
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.ClOpener = this.__BuildOpener("ClOpener", "~/NPTemelSet/Budget/BudgetComponentRegistration.aspx", this.CollectParam);
            @__parser.AddParsedSubObject(this.ClOpener);
            this.ClReportOpener = this.__BuildOpener("ClReportOpener", "~/NPTemelSet/Budget/Reports/BudgetReport.aspx", this.CollectReportParam);
            @__parser.AddParsedSubObject(this.ClReportOpener);
            this.ClInfoOpener = this.__BuildOpener("ClInfoOpener", "~/NPTemelSet/Budget/ReportInfoRegistration.aspx", this.CollectInfoParam);
            @__parser.AddParsedSubObject(this.ClInfoOpener);
            this.updBudget = new global::System.Web.UI.UpdatePanel();
            this.updBudget.TemplateControl = this;
            // PageActions, BudgetPartManager and the other fields built in
            // __BuildControlPanelContent are set only when the panel instantiates this template.
            this.updBudget.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlPanelContent));
            this.updBudget.ID = "updBudget";
            @__parser.AddParsedSubObject(this.updBudget);
            this.langBagBudgetRegistration = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagBudgetRegistration.TemplateControl = this;
            this.langBagBudgetRegistration.ID = "langBagBudgetRegistration";
            @__parser.AddParsedSubObject(this.langBagBudgetRegistration);
        }

        private void __BuildControlTree(nptemelset_budget_budgetregistration_aspx @__ctrl)
        {
            // The master page must be set before the content template is added. "mc" must match a
            // ContentPlaceHolder ID in Main.master.
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            // Culture is set during tree building, so it is in place before any control in the
            // content is created.
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Validation of form, query and cookie values is turned on here. It runs when those
            // collections are read later in the request.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
