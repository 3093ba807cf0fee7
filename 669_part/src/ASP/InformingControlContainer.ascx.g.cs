namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    #pragma warning disable 1591

    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/B2B/Common/InformingControlContainer.ascx: the language
    /// extender, then a view with one collapsible row per message group (alarm, info, warning) and a view
    /// with the no-message notice.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_common_informingcontrolcontainer_ascx : global::NUserControls_NPTemelSet_B2B_Common_InformingControlContainer {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_common_informingcontrolcontainer_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Common/InformingControlContainer.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangBagExtender() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagExtender = @__ctrl;
            @__ctrl.ID = "langBagExtender";
            return @__ctrl;
        }

        /// <summary>
        /// One group row: a clickable header (icon and caption) over the panel that receives the group's
        /// messages, and the extender that opens and closes that panel. The panel starts with one literal
        /// child, so the code-behind shows the row only once a message is added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableRow @__BuildGroupRow(string group, string extenderId, out Dorlevel.WEB.UI.RCLabel label, out Panel messages, out global::AjaxControlToolkit.CollapsiblePanelExtender extender) {
            Image @__img = new Image();
            @__img.ApplyStyleSheetSkin(this.Page);
            @__img.ID = "img" + group;
            @__img.ImageUrl = "~/NImages/collapse.gif";
            @__img.Attributes["Style"] = "margin-right: 2px";

            label = new Dorlevel.WEB.UI.RCLabel();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = "lbl" + group;
            label.CssClass = "Header3";

            Panel @__header = new Panel();
            @__header.ApplyStyleSheetSkin(this.Page);
            @__header.ID = "pnl" + group + "Header";
            @__header.Attributes["Style"] = "cursor: pointer; margin-bottom: 2px";
            @__header.Controls.Add(@__img);
            @__header.Controls.Add(label);

            messages = new Panel();
            messages.ApplyStyleSheetSkin(this.Page);
            messages.ID = "pnl" + group + "Messages";
            messages.Width = new Unit(100, UnitType.Percentage);
            messages.Controls.Add(new LiteralControl("\r\n                    "));

            extender = new global::AjaxControlToolkit.CollapsiblePanelExtender();
            extender.ApplyStyleSheetSkin(this.Page);
            extender.ID = extenderId;
            extender.TargetControlID = messages.ID;
            extender.CollapseControlID = @__header.ID;
            extender.ExpandControlID = @__header.ID;
            extender.ImageControlID = @__img.ID;
            extender.ExpandedImage = "~/NImages/expand.gif";
            extender.CollapsedImage = "~/NImages/collapse.gif";
            extender.CollapsedSize = 0;

            HtmlTableCell @__cell = new HtmlTableCell();
            @__cell.Align = "left";
            @__cell.Controls.Add(@__header);
            @__cell.Controls.Add(messages);
            @__cell.Controls.Add(extender);
            HtmlTableRow @__row = new HtmlTableRow();
            @__row.ID = "tr" + group;
            @__row.Cells.Add(@__cell);
            return @__row;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private View @__BuildControlviewAllMessages() {
            View @__ctrl = new View();
            this.viewAllMessages = @__ctrl;
            @__ctrl.ID = "viewAllMessages";
            HtmlTable @__table = new HtmlTable();
            @__table.Width = "100%";
            @__table.CellPadding = 0;
            @__table.CellSpacing = 0;
            this.trAlarm = this.@__BuildGroupRow("Alarm", "collapsiblePnllExtenderAlarm", out this.lblAlarm, out this.pnlAlarmMessages, out this.collapsiblePnllExtenderAlarm);
            @__table.Rows.Add(this.trAlarm);
            this.trInfo = this.@__BuildGroupRow("Info", "collapsiblePnlExtenderInfo", out this.lblInfo, out this.pnlInfoMessages, out this.collapsiblePnlExtenderInfo);
            @__table.Rows.Add(this.trInfo);
            this.trWarning = this.@__BuildGroupRow("Warning", "collapsiblePnlExtenderWarning", out this.lblWarning, out this.pnlWarningMessages, out this.collapsiblePnlExtenderWarning);
            @__table.Rows.Add(this.trWarning);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__table);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_showmessage_ascx @__BuildControlucShowMessage() {
            global::ASP.nusercontrols_showmessage_ascx @__ctrl = new global::ASP.nusercontrols_showmessage_ascx();
            this.ucShowMessage = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucShowMessage";
            @__ctrl.MessageType = Dorlevel.WEB.UI.WebMessageType.Info;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private View @__BuildControlviewNoMessage() {
            View @__ctrl = new View();
            this.viewNoMessage = @__ctrl;
            @__ctrl.ID = "viewNoMessage";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlucShowMessage());
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private MultiView @__BuildControlmvMain() {
            MultiView @__ctrl = new MultiView();
            this.mvMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "mvMain";
            @__ctrl.Views.Add(this.@__BuildControlviewAllMessages());
            @__ctrl.Views.Add(this.@__BuildControlviewNoMessage());
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_b2b_common_informingcontrolcontainer_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControllangBagExtender());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlmvMain());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
