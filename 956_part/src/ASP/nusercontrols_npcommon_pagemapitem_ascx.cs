namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPCommon/PageMapItem.ascx (PageMapItem.ascx), which PageMapViewer loads
    /// once a section: the panel PnlItemMain with the section header cell, the description cell and the two groups,
    /// the actions group (PnlActions and its warning) and the page flow group (RcPfvData in PageFlowPanel and its
    /// warning).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_pagemapitem_ascx : global::PageMapItem
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_pagemapitem_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/PageMapItem.ascx";
        }

        /// <summary>
        /// Both groups get a warning div built here, after their content panel. The fixed 40px
        /// height keeps the space reserved even when the div is empty.
        /// </summary>
        private static global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlWarning(string id)
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ID = id;
            @__ctrl.Style["height"] = "40px";
            return @__ctrl;
        }

        /// <summary>
        /// Builds both sections, actions and page flow, the same way: full width, the warning
        /// image, and the caller's content as the inner template.
        /// </summary>
        private static global::Dorlevel.WEB.UI.Common.DGroup __BuildControlGroup(string id, global::System.Web.UI.BuildTemplateMethod content)
        {
            global::Dorlevel.WEB.UI.Common.DGroup @__group = new global::Dorlevel.WEB.UI.Common.DGroup();
            @__group.ID = id;
            @__group.GroupCaption = "";
            @__group.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            @__group.ImageURL = "~/NImages/NWebModal/warn.gif";
            // The content method assigns its fields (PnlActions, PageFlowPanel, RcPfvData and the
            // warnings) only when the group instantiates this template into a container. Until
            // then, those fields stay null.
            @__group.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(content);
            return @__group;
        }

        /// <summary>
        /// Template body for DGroupAction. The panel is added before its warning, so the warning
        /// renders below the actions.
        /// </summary>
        private void __BuildControlActions(global::System.Web.UI.Control @__container)
        {
            this.PnlActions = new global::System.Web.UI.WebControls.Panel();
            this.PnlActions.ID = "PnlActions";
            this.PnlActions.ScrollBars = global::System.Web.UI.WebControls.ScrollBars.Auto;
            @__container.Controls.Add(this.PnlActions);
            this.PnlActionsWarning = __BuildControlWarning("PnlActionsWarning");
            @__container.Controls.Add(this.PnlActionsWarning);
        }

        /// <summary>
        /// Template body for DGroupPageFlow. Its layout matches the actions body, with the viewer
        /// wrapped in its own scrolling panel.
        /// </summary>
        private void __BuildControlPageFlow(global::System.Web.UI.Control @__container)
        {
            this.PageFlowPanel = new global::System.Web.UI.WebControls.Panel();
            this.PageFlowPanel.ID = "PageFlowPanel";
            this.PageFlowPanel.ScrollBars = global::System.Web.UI.WebControls.ScrollBars.Auto;
            // The panel is fixed at 100% width with automatic scroll bars, so a wide flow scrolls
            // inside the group and doesn't stretch the page.
            this.PageFlowPanel.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.RcPfvData = new global::Dorlevel.WEB.UI.Common.PageFlowViewer();
            this.RcPfvData.ID = "RcPfvData";
            // The viewer raises OnCollectData into the base class's CollectData. The viewer exists
            // only after the template runs, so the handler can't be attached any earlier.
            this.RcPfvData.OnCollectData += this.CollectData;
            this.PageFlowPanel.Controls.Add(this.RcPfvData);
            @__container.Controls.Add(this.PageFlowPanel);
            this.PnlFlowWarning = __BuildControlWarning("PnlFlowWarning");
            @__container.Controls.Add(this.PnlFlowWarning);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_npcommon_pagemapitem_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.RCLangExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RCLangExt.ID = "RCLangExt";
            @__parser.AddParsedSubObject(this.RCLangExt);
            this.PnlItemMain = new global::System.Web.UI.WebControls.Panel();
            this.PnlItemMain.ID = "PnlItemMain";
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Width = "100%";
            @__table.CellPadding = 0;
            @__table.CellSpacing = 0;
            this.DGPageMapItem = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.DGPageMapItem.ID = "DGPageMapItem";
            this.DGPageMapItem.Attributes["class"] = "DGPageMapItemHeader";
            this.DGPageMapItem.InnerText = "test";
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(this.DGPageMapItem);
            @__table.Rows.Add(@__row);
            global::System.Web.UI.HtmlControls.HtmlTable @__inner = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__inner.Attributes["class"] = "MapAnalyzer";
            @__inner.Style["width"] = "100%";
            @__inner.Style["text-align"] = "left";
            @__inner.CellPadding = 0;
            @__inner.CellSpacing = 0;
            this.MapItemDescription = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.MapItemDescription.ID = "MapItemDescription";
            this.MapItemDescription.Style["padding"] = "2px 0 2px 0";
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(this.MapItemDescription);
            @__inner.Rows.Add(@__row);
            // The group field is set here, but its inner controls are built later, when the
            // template is instantiated.
            this.DGroupAction = __BuildControlGroup("DGroupAction", this.__BuildControlActions);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__cell.Align = "left";
            @__cell.Controls.Add(this.DGroupAction);
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(@__cell);
            @__inner.Rows.Add(@__row);
            this.DGroupPageFlow = __BuildControlGroup("DGroupPageFlow", this.__BuildControlPageFlow);
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__cell.Align = "left";
            @__cell.Controls.Add(this.DGroupPageFlow);
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(@__cell);
            @__inner.Rows.Add(@__row);
            @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__cell.Controls.Add(@__inner);
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            this.PnlItemMain.Controls.Add(@__table);
            @__parser.AddParsedSubObject(this.PnlItemMain);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base initialization runs first. The control tree is then built on top of it.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
