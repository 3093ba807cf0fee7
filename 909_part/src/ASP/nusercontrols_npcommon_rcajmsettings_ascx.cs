namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPCommon/RCAJMSettings.ascx (no markup ships): in the update panel upAJM,
    /// the schedule type list rbScheduleType (values are AJMScheduleType names), the start date panel, the daily,
    /// weekly and monthly panels and the recurrence settings panel. The item values of every list are the enum
    /// member names the code-behind parses; the item texts come from the language resources it binds by index.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_rcajmsettings_ascx : global::NUserControls_NPCommon_TALNEVIASettings
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_rcajmsettings_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/RCAJMSettings.ascx";
        }

        private static global::Dorlevel.WEB.UI.RCLabel __Label(string id, string text)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            return @__ctrl;
        }

        private static T __Editor<T>(T ctrl, string id) where T : global::System.Web.UI.Control
        {
            ctrl.ID = id;
            return ctrl;
        }

        private static void __AddItems(global::System.Web.UI.WebControls.ListItemCollection items, global::System.Type enumType)
        {
            foreach (string name in global::System.Enum.GetNames(enumType))
                items.Add(new global::System.Web.UI.WebControls.ListItem(name, name));
        }

        private static void __AddWeekDays(global::System.Web.UI.WebControls.ListItemCollection items)
        {
            // Monday first, the order of the weekday resources 2448-2454.
            for (int i = 1; i <= 7; i++)
            {
                string name = ((global::System.DayOfWeek)(i % 7)).ToString();
                items.Add(new global::System.Web.UI.WebControls.ListItem(name, name));
            }
        }

        private static global::System.Web.UI.HtmlControls.HtmlTableRow __Row(params global::System.Web.UI.Control[] controls)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            foreach (global::System.Web.UI.Control @__ctrl in controls)
            {
                global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
                @__cell.Controls.Add(@__ctrl);
                @__row.Cells.Add(@__cell);
            }
            return @__row;
        }

        private static global::System.Web.UI.WebControls.Panel __Panel(string id, params global::System.Web.UI.HtmlControls.HtmlTableRow[] rows)
        {
            global::System.Web.UI.WebControls.Panel @__panel = new global::System.Web.UI.WebControls.Panel();
            @__panel.ID = id;
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            foreach (global::System.Web.UI.HtmlControls.HtmlTableRow @__row in rows)
                @__table.Rows.Add(@__row);
            @__panel.Controls.Add(@__table);
            return @__panel;
        }

        private void __BuildControlContent(global::System.Web.UI.Control @__container)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__container));
            global::Dorlevel.Core.Data.AJMScheduleType[] scheduleTypes = {
                global::Dorlevel.Core.Data.AJMScheduleType.astOnce, global::Dorlevel.Core.Data.AJMScheduleType.astDaily,
                global::Dorlevel.Core.Data.AJMScheduleType.astWeekly, global::Dorlevel.Core.Data.AJMScheduleType.astMonthly,
                global::Dorlevel.Core.Data.AJMScheduleType.astNow };
            this.rbScheduleType = __Editor(new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList(), "rbScheduleType");
            this.rbScheduleType.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.rbScheduleType.AutoPostBack = true;
            foreach (global::Dorlevel.Core.Data.AJMScheduleType scheduleType in scheduleTypes)
                this.rbScheduleType.Items.Add(new global::System.Web.UI.WebControls.ListItem(scheduleType.ToString(), scheduleType.ToString()));
            this.rbScheduleType.SelectedIndex = 0;
            this.rbScheduleType.SelectedIndexChanged += new global::System.EventHandler(this.rbScheduleType_SelectedIndexChanged);
            @__parser.AddParsedSubObject(this.rbScheduleType);

            this.lblDateTime = __Label("lblDateTime", "Başlangıç");
            this.dt = __Editor(new global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit(), "dt");
            this.pnlSettings = __Panel("pnlSettings", __Row(this.lblDateTime, this.dt));
            @__parser.AddParsedSubObject(this.pnlSettings);

            this.lblDInterval = __Label("lblDInterval", "Gün aralığı");
            this.editDInterval = __Editor(new global::Dorlevel.WEB.UI.Editors.RCNumericEdit(), "editDInterval");
            this.pnlDay = __Panel("pnlDay", __Row(this.lblDInterval, this.editDInterval));
            @__parser.AddParsedSubObject(this.pnlDay);

            this.lblWInterval = __Label("lblWInterval", "Hafta aralığı");
            this.editWInterval = __Editor(new global::Dorlevel.WEB.UI.Editors.RCNumericEdit(), "editWInterval");
            this.lblWDayOfWeeks = __Label("lblWDayOfWeeks", "Günler");
            this.cbWDayOfWeeks = __Editor(new global::Dorlevel.WEB.UI.Editors.RCCheckBoxList(), "cbWDayOfWeeks");
            this.cbWDayOfWeeks.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            __AddWeekDays(this.cbWDayOfWeeks.Items);
            this.pnlWeek = __Panel("pnlWeek", __Row(this.lblWInterval, this.editWInterval), __Row(this.lblWDayOfWeeks, this.cbWDayOfWeeks));
            @__parser.AddParsedSubObject(this.pnlWeek);

            this.lblMonths = __Label("lblMonths", "Aylar");
            this.cbMonths = __Editor(new global::Dorlevel.WEB.UI.Editors.RCCheckBoxList(), "cbMonths");
            this.cbMonths.RepeatColumns = 6;
            for (int i = 1; i <= 12; i++)
            {
                string month = ((global::Dorlevel.Core.Data.AJMRecurMonthly.Months)i).ToString();
                this.cbMonths.Items.Add(new global::System.Web.UI.WebControls.ListItem(month, month));
            }
            this.lblDateType = __Label("lblDateType", "Tarih tipi");
            this.cbDateType = __Editor(new global::Dorlevel.WEB.UI.Editors.RCComboBox(), "cbDateType");
            this.cbDateType.AutoPostBack = true;
            __AddItems(this.cbDateType.Items, typeof(global::Dorlevel.Core.Data.AJMRecurMonthly.DateType));
            this.cbDateType.SelectedIndexChanged += new global::System.EventHandler(this.cbDateType_SelectedIndexChanged);
            this.lblSelectedDays = __Label("lblSelectedDays", "Günler");
            this.cbSelectedDays = __Editor(new global::Dorlevel.WEB.UI.Editors.RCCheckBoxList(), "cbSelectedDays");
            this.cbSelectedDays.RepeatColumns = 8;
            foreach (string day in global::System.Enum.GetNames(typeof(global::Dorlevel.Core.Data.AJMRecurMonthly.MonthDay)))
                this.cbSelectedDays.Items.Add(new global::System.Web.UI.WebControls.ListItem(day.Substring(3), day));
            this.trSelectedDays = __Row(this.lblSelectedDays, this.cbSelectedDays);
            this.trSelectedDays.ID = "trSelectedDays";
            this.lblDayGroups = __Label("lblDayGroups", "Gün grupları");
            this.cbDayGroups = __Editor(new global::Dorlevel.WEB.UI.Editors.RCCheckBoxList(), "cbDayGroups");
            this.cbDayGroups.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            __AddItems(this.cbDayGroups.Items, typeof(global::Dorlevel.Core.Data.AJMRecurMonthly.DayGroups));
            this.trDayGroups = __Row(this.lblDayGroups, this.cbDayGroups);
            this.trDayGroups.ID = "trDayGroups";
            this.lblMDayOfWeeks = __Label("lblMDayOfWeeks", "Haftanın günleri");
            this.cbMDayOfWeeks = __Editor(new global::Dorlevel.WEB.UI.Editors.RCCheckBoxList(), "cbMDayOfWeeks");
            this.cbMDayOfWeeks.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            __AddWeekDays(this.cbMDayOfWeeks.Items);
            this.trDayOfWeeks = __Row(this.lblMDayOfWeeks, this.cbMDayOfWeeks);
            this.trDayOfWeeks.ID = "trDayOfWeeks";
            this.pnlMonth = __Panel("pnlMonth", __Row(this.lblMonths, this.cbMonths), __Row(this.lblDateType, this.cbDateType),
                this.trSelectedDays, this.trDayGroups, this.trDayOfWeeks);
            @__parser.AddParsedSubObject(this.pnlMonth);

            this.lblExpire = __Label("lblExpire", "Bitiş");
            this.dtExpire = __Editor(new global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit(), "dtExpire");
            this.lblTaskRep = __Label("lblTaskRep", "Tekrar");
            this.cbTaskRep = __Editor(new global::Dorlevel.WEB.UI.Editors.RCComboBox(), "cbTaskRep");
            __AddItems(this.cbTaskRep.Items, typeof(global::Dorlevel.Core.Data.AJMRecurExSettings.TaskRepeatition));
            this.lblTaskRepDur = __Label("lblTaskRepDur", "Tekrar süresi");
            this.cbTaskRepDur = __Editor(new global::Dorlevel.WEB.UI.Editors.RCComboBox(), "cbTaskRepDur");
            __AddItems(this.cbTaskRepDur.Items, typeof(global::Dorlevel.Core.Data.AJMRecurExSettings.TaskRepeatDuration));
            this.lblTaskStop = __Label("lblTaskStop", "Uzun süren görevi durdur");
            this.cbTaskStop = __Editor(new global::Dorlevel.WEB.UI.Editors.RCComboBox(), "cbTaskStop");
            __AddItems(this.cbTaskStop.Items, typeof(global::Dorlevel.Core.Data.AJMRecurExSettings.TaskStopOnLongExecution));
            this.pnlRecurSettings = __Panel("pnlRecurSettings", __Row(this.lblExpire, this.dtExpire), __Row(this.lblTaskRep, this.cbTaskRep),
                __Row(this.lblTaskRepDur, this.cbTaskRepDur), __Row(this.lblTaskStop, this.cbTaskStop));
            @__parser.AddParsedSubObject(this.pnlRecurSettings);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_npcommon_rcajmsettings_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.ajmLBE = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.ajmLBE.ID = "ajmLBE";
            @__parser.AddParsedSubObject(this.ajmLBE);
            this.upAJM = new global::System.Web.UI.UpdatePanel();
            this.upAJM.ID = "upAJM";
            this.upAJM.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent);
            @__parser.AddParsedSubObject(this.upAJM);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
