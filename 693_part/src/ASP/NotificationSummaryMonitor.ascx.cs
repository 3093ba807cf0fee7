namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Compiled class of ~/NUserControls/NPCommon/NTF/NotificationSummaryMonitor.ascx (no markup of it is left):
    /// builds the controls its code-behind reads: the list options toolbar (refresh button, status and date
    /// menu), the category toolbox, the preferences toolbox (count, manual/automatic refresh, minutes), the
    /// refresh timer and the scrolling message panel whose update panel the code-behind fills.
    /// Menu and radio values are the ones the code-behind's handlers compare against.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_ntf_notificationsummarymonitor_ascx : global::NUserControls_NPCommon_NTF_NotificationSummaryMonitor {

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_ntf_notificationsummarymonitor_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/NTF/NotificationSummaryMonitor.ascx";
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildLabel(string id) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            // The skin is applied before other properties are set, so any value set afterwards
            // wins over the skin's value.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildImageButton(string id, ImageClickEventHandler click) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            // Validation is skipped on these buttons, so invalid input elsewhere on the control
            // does not block a refresh or a save.
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += click;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildCategory(string color, out global::System.Web.UI.WebControls.Label label, HtmlTableRow row) {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__check = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            // IDs are built from the color, e.g. "Yellow" gives "RCCheckBoxYellow" and
            // "LabelYellow", the same names as the designer fields they are stored in.
            @__check.ID = "RCCheckBox" + color;
            label = new global::System.Web.UI.WebControls.Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = "Label" + color;
            // The label shows the plain color name until something replaces its text.
            label.Text = color;
            HtmlTableCell @__cell = new HtmlTableCell();
            @__cell.Controls.Add(@__check);
            @__cell.Controls.Add(label);
            row.Cells.Add(@__cell);
            return @__check;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableRow @__BuildRow(params Control[] controls) {
            HtmlTableRow @__row = new HtmlTableRow();
            foreach (Control @__c in controls) {
                HtmlTableCell @__cell = new HtmlTableCell();
                @__cell.Controls.Add(@__c);
                @__row.Cells.Add(@__cell);
            }
            return @__row;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu @__BuildControlMenuMessageListOptions() {
            global::System.Web.UI.WebControls.Menu @__ctrl = new global::System.Web.UI.WebControls.Menu();
            // The field is assigned before the menu is filled, so the code-behind reaches the same
            // instance the builder configures.
            this.MenuMessageListOptions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MenuMessageListOptions";
            @__ctrl.Orientation = Orientation.Horizontal;
            // Items[0] is the status setting (read, unread, all), Items[1] the date sorting (ascending,
            // descending): DoFormCreate and DoAddManualLanguageResource index them in this order.
            MenuItem @__status = new MenuItem("msgstatus", "msgstatus");
            @__status.ChildItems.Add(new MenuItem("getReadMsg", "getReadMsg"));
            @__status.ChildItems.Add(new MenuItem("getUnreadMsg", "getUnreadMsg"));
            @__status.ChildItems.Add(new MenuItem("getAllMsg", "getAllMsg"));
            @__ctrl.Items.Add(@__status);
            MenuItem @__date = new MenuItem("msgdate", "msgdate");
            @__date.ChildItems.Add(new MenuItem("sortMsgByDateAsAsc", "sortMsgByDateAsAsc"));
            @__date.ChildItems.Add(new MenuItem("sortMsgByDateAsDesc", "sortMsgByDateAsDesc"));
            @__ctrl.Items.Add(@__date);
            @__ctrl.MenuItemClick += new MenuEventHandler(this.MenuMessageListOptions_MenuItemClick);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlRCRadioButtonListTimeInterval() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.RCRadioButtonListTimeInterval = @__ctrl;
            @__ctrl.ID = "RCRadioButtonListTimeInterval";
            @__ctrl.RepeatDirection = RepeatDirection.Horizontal;
            // Item 0 is manual ("manuel", read by ImageButtonSaveMonitorPreferences_Click), item 1 automatic.
            @__ctrl.Items.Add(new ListItem("manuel", "manuel"));
            @__ctrl.Items.Add(new ListItem("auto", "auto"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTable @__BuildControlTable() {
            HtmlTable @__table = new HtmlTable();
            @__table.Width = "100%";

            this.RCLabelListingOptionToolTitle = this.@__BuildLabel("RCLabelListingOptionToolTitle");
            this.ImageImageButtonRefreshMessageList = this.@__BuildImageButton("ImageImageButtonRefreshMessageList", new ImageClickEventHandler(this.ImageImageButtonRefreshMessageList_Click));
            @__table.Rows.Add(this.@__BuildRow(this.RCLabelListingOptionToolTitle, this.ImageImageButtonRefreshMessageList, this.@__BuildControlMenuMessageListOptions()));

            this.RCLabelCategoryToolTitle = this.@__BuildLabel("RCLabelCategoryToolTitle");
            @__table.Rows.Add(this.@__BuildRow(this.RCLabelCategoryToolTitle));
            HtmlTableRow @__categories = new HtmlTableRow();
            // Call order fixes cell order: the six color cells come first, left to right, and the
            // save button cell is appended after them.
            this.RCCheckBoxYellow = this.@__BuildCategory("Yellow", out this.LabelYellow, @__categories);
            this.RCCheckBoxRed = this.@__BuildCategory("Red", out this.LabelRed, @__categories);
            this.RCCheckBoxBlue = this.@__BuildCategory("Blue", out this.LabelBlue, @__categories);
            this.RCCheckBoxPurple = this.@__BuildCategory("Purple", out this.LabelPurple, @__categories);
            this.RCCheckBoxOrange = this.@__BuildCategory("Orange", out this.LabelOrange, @__categories);
            this.RCCheckBoxGreen = this.@__BuildCategory("Green", out this.LabelGreen, @__categories);
            this.ImageButtonSaveCategorySettings = this.@__BuildImageButton("ImageButtonSaveCategorySettings", new ImageClickEventHandler(this.ButtonSaveCategorySettings_Click));
            HtmlTableCell @__saveCategories = new HtmlTableCell();
            @__saveCategories.Controls.Add(this.ImageButtonSaveCategorySettings);
            @__categories.Cells.Add(@__saveCategories);
            @__table.Rows.Add(@__categories);

            this.RCLabelMessageMonitorPreferencesToolTitle = this.@__BuildLabel("RCLabelMessageMonitorPreferencesToolTitle");
            @__table.Rows.Add(this.@__BuildRow(this.RCLabelMessageMonitorPreferencesToolTitle));
            this.RCLabelMessageCount = this.@__BuildLabel("RCLabelMessageCount");
            this.TextBoxMessageCount = new global::System.Web.UI.WebControls.TextBox();
            this.TextBoxMessageCount.ID = "TextBoxMessageCount";
            // Columns sets only the box width, about three characters; it does not cap how much
            // can be typed.
            this.TextBoxMessageCount.Columns = 3;
            @__table.Rows.Add(this.@__BuildRow(this.RCLabelMessageCount, this.TextBoxMessageCount));
            this.RCLabelMonitorTimer = this.@__BuildLabel("RCLabelMonitorTimer");
            this.TextBoxTimeInterval = new global::System.Web.UI.WebControls.TextBox();
            this.TextBoxTimeInterval.ID = "TextBoxTimeInterval";
            this.TextBoxTimeInterval.Columns = 3;
            this.RCLabelMinutes = this.@__BuildLabel("RCLabelMinutes");
            this.ImageButtonSavePreferences = this.@__BuildImageButton("ImageButtonSavePreferences", new ImageClickEventHandler(this.ImageButtonSaveMonitorPreferences_Click));
            @__table.Rows.Add(this.@__BuildRow(this.RCLabelMonitorTimer, this.@__BuildControlRCRadioButtonListTimeInterval(), this.TextBoxTimeInterval, this.RCLabelMinutes, this.ImageButtonSavePreferences));
            return @__table;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_npcommon_ntf_notificationsummarymonitor_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__bag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LanguageBagExtender = @__bag;
            @__bag.ID = "LanguageBagExtender";
            // The language bag goes in first, ahead of the toolbars and the message panel.
            @__parser.AddParsedSubObject(@__bag);
            @__parser.AddParsedSubObject(this.@__BuildControlTable());

            global::System.Web.UI.Timer @__timer = new global::System.Web.UI.Timer();
            this.TimerOfMessages = @__timer;
            @__timer.ID = "TimerOfMessages";
            // The timer starts disabled, so no Tick postbacks are sent until something sets
            // Enabled to true; the Tick handler stays wired either way.
            @__timer.Enabled = false;
            @__timer.Tick += new EventHandler<EventArgs>(this.TimerOfMessages_Tick);
            @__parser.AddParsedSubObject(@__timer);

            // The code-behind clears and refills the update panel's content, so the panel that sets the
            // list height holds the update panel, not the other way round.
            global::System.Web.UI.WebControls.Panel @__panel = new global::System.Web.UI.WebControls.Panel();
            this.PanelOfNtfMessages = @__panel;
            @__panel.ID = "PanelOfNtfMessages";
            // Scroll bars appear only when the messages exceed the panel's size, which is not set
            // here.
            @__panel.ScrollBars = ScrollBars.Auto;
            global::System.Web.UI.UpdatePanel @__update = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanelOfMessages = @__update;
            @__update.ID = "UpdatePanelOfMessages";
            // With Conditional mode the panel re-renders only on its own triggers or an explicit
            // Update call, so other async postbacks on the page leave the message list as it was.
            @__update.UpdateMode = UpdatePanelUpdateMode.Conditional;
            AsyncPostBackTrigger @__trigger = new AsyncPostBackTrigger();
            // The trigger finds the timer by ID, so this string has to stay equal to the ID set on
            // the timer above; renaming one without the other breaks the tick refresh.
            @__trigger.ControlID = "TimerOfMessages";
            @__trigger.EventName = "Tick";
            @__update.Triggers.Add(@__trigger);
            @__panel.Controls.Add(@__update);
            @__parser.AddParsedSubObject(@__panel);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The whole tree is built here, before later lifecycle stages, so every designer field
            // is set by the time the code-behind's handlers run.
            this.@__BuildControlTree(this);
        }
    }
}
