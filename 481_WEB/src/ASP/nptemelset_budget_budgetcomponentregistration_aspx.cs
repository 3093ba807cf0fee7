namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/Budget/BudgetComponentRegistration.aspx, built from its markup: the language bag,
    /// the two window openers, then a table with the page panel (actions band, budget and component info), the
    /// component tree panel (resizable) and the part manager panel with the budget component parts.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_budget_budgetcomponentregistration_aspx : global::Dorlevel.WEB.BCRegistration, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_budget_budgetcomponentregistration_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Budget/BudgetComponentRegistration.aspx";
        }

        /// <summary>
        /// Wraps the given controls in one td cell, adding them in argument order. An empty
        /// argument list gives an empty cell.
        /// </summary>
        private static global::System.Web.UI.HtmlControls.HtmlTableCell __Cell(params global::System.Web.UI.Control[] content)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            foreach (global::System.Web.UI.Control @__c in content)
                @__ctrl.Controls.Add(@__c);
            return @__ctrl;
        }

        /// <summary>
        /// Each inner array becomes one table row, with its cells in array order. An empty inner
        /// array still adds a row, with no cells.
        /// </summary>
        private static global::System.Web.UI.HtmlControls.HtmlTable __Table(params global::System.Web.UI.HtmlControls.HtmlTableCell[][] rows)
        {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            foreach (global::System.Web.UI.HtmlControls.HtmlTableCell[] @__cells in rows)
            {
                global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
                foreach (global::System.Web.UI.HtmlControls.HtmlTableCell @__c in @__cells)
                    @__row.Cells.Add(@__c);
                @__ctrl.Rows.Add(@__row);
            }
            return @__ctrl;
        }

        /// <summary>
        /// TemplateControl is set to the page so that controls built inside the content template
        /// resolve against this page.
        /// </summary>
        private global::System.Web.UI.UpdatePanel __UpdatePanel(string id, global::System.Web.UI.UpdatePanelUpdateMode mode, global::System.Web.UI.BuildTemplateMethod content)
        {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(content);
            @__ctrl.ID = id;
            @__ctrl.UpdateMode = mode;
            return @__ctrl;
        }

        /// <summary>
        /// A null caption leaves Caption at the control's own default rather than assigning null.
        /// The import and copy parts rely on this.
        /// </summary>
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX __BuildDPart(string id, string caption, string fileName)
        {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            @__ctrl.ID = id;
            if (caption != null)
                @__ctrl.Caption = caption;
            @__ctrl.FileName = fileName;
            return @__ctrl;
        }

        private void __BuildControlPageContent(global::System.Web.UI.Control @__ctrl)
        {
            this.PageActions = new global::Dorlevel.WEB.UI.ActionsBand();
            this.PageActions.TemplateControl = this;
            this.PageActions.ApplyStyleSheetSkin(this.Page);
            this.PageActions.ID = "PageActions";
            // The action handler is attached before the band joins the tree, so it is in place for
            // the band's first request for actions.
            this.PageActions.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.GetPageActions);
            global::System.Web.UI.HtmlControls.HtmlTable @__actions = __Table(new[] { __Cell(this.PageActions) });
            @__actions.CellPadding = 0;
            @__actions.CellSpacing = 0;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__actions);

            this.RCBudgetInfo = new global::ASP.nusercontrols_nptemelset_budget_budgetinfo_ascx();
            // These user controls are created with new instead of being loaded from markup, so
            // InitializeAsUserControl runs before they are used.
            this.RCBudgetInfo.InitializeAsUserControl(this.Page);
            this.RCBudgetInfo.ID = "RCBudgetInfo";
            this.BInfoColumn = __Cell(this.RCBudgetInfo);
            this.BInfoColumn.ID = "BInfoColumn";
            ((global::System.Web.UI.IAttributeAccessor)(this.BInfoColumn)).SetAttribute("style", "width: 400px");
            this.RCComponentInfo = new global::ASP.nusercontrols_nptemelset_budget_componentinfo_ascx();
            this.RCComponentInfo.InitializeAsUserControl(this.Page);
            this.RCComponentInfo.ID = "RCComponentInfo";
            this.CInfoColumn = __Cell(this.RCComponentInfo);
            this.CInfoColumn.ID = "CInfoColumn";
            this.CInfoColumn.Align = "left";
            this.CInfoColumn.VAlign = "top";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__Table(new[] { this.BInfoColumn }, new[] { this.CInfoColumn }));
        }

        private void __BuildControlTreeContent(global::System.Web.UI.Control @__ctrl)
        {
            this.hdnStartWidth = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnStartWidth.ID = "hdnStartWidth";
            this.RCCompTree = new global::ASP.nusercontrols_nptemelset_budget_budgetcomponenttree_ascx();
            this.RCCompTree.InitializeAsUserControl(this.Page);
            this.RCCompTree.ID = "RCCompTree";
            this.DvTree = new global::System.Web.UI.WebControls.Panel();
            this.DvTree.ApplyStyleSheetSkin(this.Page);
            this.DvTree.ID = "DvTree";
            // The panel is capped at 600 pixels tall and scrolls vertically. The resizer below
            // allows at most 600 in either direction.
            this.DvTree.Height = global::System.Web.UI.WebControls.Unit.Pixel(600);
            this.DvTree.ScrollBars = global::System.Web.UI.WebControls.ScrollBars.Vertical;
            this.DvTree.Attributes["wp"] = "";
            this.DvTree.Controls.Add(this.RCCompTree);
            this.test = new global::Infragistics.WebUI.WebResizingExtender();
            this.test.ID = "test";
            // The resizer finds its target by ID string. Renaming DvTree without changing this
            // breaks the link silently.
            this.test.TargetControlID = "DvTree";
            this.test.HandleImage = "~/NImages/SplitBar.gif";
            this.test.HandleClass = "Gripper";
            this.test.MaximumHeight = 600;
            this.test.MaximumWidth = 600;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__Table(new[] { __Cell(this.hdnStartWidth, this.DvTree), __Cell(this.test) }));
        }

        private void __BuildControlDPartList(global::System.Web.UI.WebControls.MultiView @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.dpShowBudgets = this.__BuildDPart("dpShowBudgets", " test", "~/NUserControls/NPTemelSet/Budget/BudgetComponentList.ascx");
            @__parser.AddParsedSubObject(this.dpShowBudgets);
            this.DPCompReg = this.__BuildDPart("DPCompReg", " test", "~/NUserControls/NPTemelSet/Budget/BudgetComponentRegistration.ascx");
            this.DPCompReg.InnerControlPropValues.Add(new global::Dorlevel.WEB.UI.Part.PropertyParam() { Name = "AccountCode", Value = "" });
            @__parser.AddParsedSubObject(this.DPCompReg);
            this.dpUserRoleEntry = this.__BuildDPart("dpUserRoleEntry", " test", "~/NUserControls/NPTemelSet/Budget/ComponentRoleEntry.ascx");
            @__parser.AddParsedSubObject(this.dpUserRoleEntry);
            this.dpUserRoleList = this.__BuildDPart("dpUserRoleList", " test", "~/NUserControls/NPTemelSet/Budget/ComponentRoleList.ascx");
            @__parser.AddParsedSubObject(this.dpUserRoleList);
            this.DPBudgetMasInfo = this.__BuildDPart("DPBudgetMasInfo", " test", "~/NUserControls/NPTemelSet/Budget/BudgetSummary.ascx");
            @__parser.AddParsedSubObject(this.DPBudgetMasInfo);
            this.RCBudgetImportExcel = this.__BuildDPart("RCBudgetImportExcel", null, "~/NUserControls/NPTemelSet/Budget/RCBudgetImportExcel.ascx");
            @__parser.AddParsedSubObject(this.RCBudgetImportExcel);
            this.RCCopyComponent = this.__BuildDPart("RCCopyComponent", null, "~/NUserControls/NPTemelSet/Budget/CopyComponent.ascx");
            @__parser.AddParsedSubObject(this.RCCopyComponent);
        }

        private void __BuildControlManagerContent(global::System.Web.UI.Control @__ctrl)
        {
            this.PartManager = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PartManager.TemplateControl = this;
            this.PartManager.ApplyStyleSheetSkin(this.Page);
            this.PartManager.ID = "PartManager";
            this.PartManager.Width = global::System.Web.UI.WebControls.Unit.Percentage(99);
            // This must match one of the part IDs built in __BuildControlDPartList; here it opens
            // the budget component list first.
            this.PartManager.ActiveDPartID = "dpShowBudgets";
            // The parts go into the manager's DPartList, not its Controls, so the manager decides
            // which one is shown.
            this.__BuildControlDPartList(this.PartManager.DPartList);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.PartManager);
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RCLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RCLangBagExt.TemplateControl = this;
            this.RCLangBagExt.ID = "RCLangBagExt";
            @__parser.AddParsedSubObject(this.RCLangBagExt);
            this.ClOpener = new global::Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            this.ClOpener.ID = "ClOpener";
            this.ClOpener.OpenInNewWindow = false;
            this.ClOpener.PageURL = "~/NPTemelSet/Budget/ReportInfoRegistration.aspx";
            this.ClOpener.OnCollectParameters += new global::Dorlevel.WEB.ClientWindow.CollectParametersEventType(this.CollectParam);
            @__parser.AddParsedSubObject(this.ClOpener);
            this.ClBudgetOpener = new global::Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            this.ClBudgetOpener.ID = "ClBudgetOpener";
            this.ClBudgetOpener.OpenInNewWindow = false;
            this.ClBudgetOpener.PageURL = "~/NPTemelSet/Budget/BudgetRegistration.aspx";
            this.ClBudgetOpener.OnCollectParameters += new global::Dorlevel.WEB.ClientWindow.CollectParametersEventType(this.CollectBudgetParam);
            @__parser.AddParsedSubObject(this.ClBudgetOpener);

            // UpdPage uses Always, so every asynchronous postback re-renders the actions band and
            // both info controls.
            this.UpdPage = this.__UpdatePanel("UpdPage", global::System.Web.UI.UpdatePanelUpdateMode.Always, this.__BuildControlPageContent);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__pageCell = __Cell(this.UpdPage);
            // ColSpan 2 lets this first-row cell span the tree and manager cells of the second
            // row.
            @__pageCell.ColSpan = 2;

            // The tree panel is Conditional with ChildrenAsTriggers set. It refreshes only for
            // postbacks from its own children or an explicit Update call.
            this.UpdTree = this.__UpdatePanel("UpdTree", global::System.Web.UI.UpdatePanelUpdateMode.Conditional, this.__BuildControlTreeContent);
            this.UpdTree.ChildrenAsTriggers = true;
            this.tdTree = __Cell(this.UpdTree);
            this.tdTree.ID = "tdTree";
            this.tdTree.VAlign = "top";

            this.UpdManager = this.__UpdatePanel("UpdManager", global::System.Web.UI.UpdatePanelUpdateMode.Always, this.__BuildControlManagerContent);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__managerCell = __Cell(this.UpdManager);
            @__managerCell.VAlign = "top";
            ((global::System.Web.UI.IAttributeAccessor)(@__managerCell)).SetAttribute("style", "width: 100%; padding-left: 5px");

            global::System.Web.UI.HtmlControls.HtmlTable @__table = __Table(new[] { @__pageCell }, new[] { this.tdTree, @__managerCell });
            ((global::System.Web.UI.IAttributeAccessor)(@__table)).SetAttribute("style", "width: 100%");
            @__table.CellPadding = 0;
            @__table.CellSpacing = 0;
            @__parser.AddParsedSubObject(@__table);
        }

        private void __BuildControlTree(nptemelset_budget_budgetcomponentregistration_aspx @__ctrl)
        {
            // The master page has to be set here, during FrameworkInitialize, because it can no
            // longer change once PreInit is over.
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // "mc" must match a ContentPlaceHolder ID in Main.master, or the page content has
            // nowhere to go.
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // ValidateInput runs after the tree is built. From then on, form, query string and
            // cookie values are checked when they are first read.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
