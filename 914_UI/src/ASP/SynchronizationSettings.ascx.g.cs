namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Editors;

    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/ExchangeIntegration/SynchronizationSettings.ascx (no markup
    /// in the repo; built from the code-behind's fields and handlers): the update panel upSyncSetting with the
    /// multi view mvSyncSetting. View vSetting holds the connection fields, the item lists (values are the codes
    /// the sync managers read from CRMITEMS "1".."6" and EWSITEMS "1".."3"), the activity type table the
    /// code-behind fills, the default activity type combos and btSave; view VStartSync holds the start group
    /// dgStartSync and the log row rLog.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_exchangeintegration_synchronizationsettings_ascx : global::Dorlevel.WEB.UI.ExchangeIntegration_SynchronizationSettings {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_exchangeintegration_synchronizationsettings_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/ExchangeIntegration/SynchronizationSettings.ascx";
        }

        private T @__Skin<T>(T ctrl, string id) where T : Control {
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = id;
            return ctrl;
        }

        /// <summary>A table row of a caption cell and a value cell.</summary>
        private static HtmlTableRow @__Row(Control caption, Control value) {
            HtmlTableRow row = new HtmlTableRow();
            HtmlTableCell c1 = new HtmlTableCell("th");
            c1.Align = "left";
            c1.Controls.Add(caption);
            HtmlTableCell c2 = new HtmlTableCell("td");
            if (value != null)
                c2.Controls.Add(value);
            row.Cells.Add(c1);
            row.Cells.Add(c2);
            return row;
        }

        private static HtmlGenericControl @__Legend(string id) {
            HtmlGenericControl legend = new HtmlGenericControl("legend");
            legend.ID = id;
            return legend;
        }

        private static HtmlGenericControl @__FieldSet(HtmlGenericControl legend, Control content) {
            HtmlGenericControl fieldset = new HtmlGenericControl("fieldset");
            fieldset.Controls.Add(legend);
            fieldset.Controls.Add(content);
            return fieldset;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildSettingView(View view) {
            this.lbURL = this.@__Skin(new RCLabel(), "lbURL");
            this.teURL = this.@__Skin(new RCTextEdit(), "teURL");
            this.lbDomain = this.@__Skin(new RCLabel(), "lbDomain");
            this.lbDomain.Text = "Domain";
            this.teDomain = this.@__Skin(new RCTextEdit(), "teDomain");
            this.lbRootPath = this.@__Skin(new RCLabel(), "lbRootPath");
            this.teRootPath = this.@__Skin(new RCTextEdit(), "teRootPath");
            this.lbUserName = this.@__Skin(new RCLabel(), "lbUserName");
            this.teUserName = this.@__Skin(new RCTextEdit(), "teUserName");
            this.lbPassword = this.@__Skin(new RCLabel(), "lbPassword");
            this.tePassword = this.@__Skin(new RCTextEdit(), "tePassword");
            this.tePassword.PasswordMode = true;
            HtmlTable connection = new HtmlTable();
            connection.Rows.Add(@__Row(this.lbURL, this.teURL));
            this.trDomain = @__Row(this.lbDomain, this.teDomain);
            this.trDomain.ID = "trDomain";
            connection.Rows.Add(this.trDomain);
            connection.Rows.Add(@__Row(this.lbRootPath, this.teRootPath));
            connection.Rows.Add(@__Row(this.lbUserName, this.teUserName));
            this.rPassword = @__Row(this.lbPassword, this.tePassword);
            this.rPassword.ID = "rPassword";
            connection.Rows.Add(this.rPassword);
            this.legendConnectionSettings = @__Legend("legendConnectionSettings");
            view.Controls.Add(@__FieldSet(this.legendConnectionSettings, connection));

            this.lbCRMtoEWSExchangeItems = this.@__Skin(new RCLabel(), "lbCRMtoEWSExchangeItems");
            this.cbxlCRMtoEWSItems = this.@__Skin(new RCCheckBoxList(), "cbxlCRMtoEWSItems");
            string[] crmItems = { "Aday", "Fırsat", "Şikayet", "Anket", "Aktivite", "Kontak" };
            for (int i = 0; i < crmItems.Length; i++)
                this.cbxlCRMtoEWSItems.Items.Add(new ListItem(crmItems[i], (i + 1).ToString()));
            this.lbEWStoCRMExchangeItems = this.@__Skin(new RCLabel(), "lbEWStoCRMExchangeItems");
            this.cbxlEWStoCRMItems = this.@__Skin(new RCCheckBoxList(), "cbxlEWStoCRMItems");
            string[] ewsItems = { "Görevler", "Randevular", "Kişiler" };
            for (int i = 0; i < ewsItems.Length; i++)
                this.cbxlEWStoCRMItems.Items.Add(new ListItem(ewsItems[i], (i + 1).ToString()));
            this.Table1 = new HtmlTable();
            this.Table1.ID = "Table1";
            this.Table1.Rows.Add(@__Row(this.lbCRMtoEWSExchangeItems, this.cbxlCRMtoEWSItems));
            this.Table1.Rows.Add(@__Row(this.lbEWStoCRMExchangeItems, this.cbxlEWStoCRMItems));
            this.legendExchangeItems = @__Legend("legendExchangeItems");
            view.Controls.Add(@__FieldSet(this.legendExchangeItems, this.Table1));

            this.tblActivityType = new HtmlTable();
            this.tblActivityType.ID = "tblActivityType";
            this.tblActivityType.Width = "100%";
            this.legendSyncParameters = @__Legend("legendSyncParameters");
            view.Controls.Add(@__FieldSet(this.legendSyncParameters, this.tblActivityType));

            this.lbDefaultValEWStoCRM = this.@__Skin(new RCLabel(), "lbDefaultValEWStoCRM");
            this.lbDefaultCRMActivityTypeValueOfCalendar = this.@__Skin(new RCLabel(), "lbDefaultCRMActivityTypeValueOfCalendar");
            this.comboDefaultCRMActivityTypeOfCalendar = this.@__Skin(new RCComboBox(), "comboDefaultCRMActivityTypeOfCalendar");
            this.lbDefaultCRMActivityTypeOfTask = this.@__Skin(new RCLabel(), "lbDefaultCRMActivityTypeOfTask");
            this.comboDefaultCRMActivityTypeOfTask = this.@__Skin(new RCComboBox(), "comboDefaultCRMActivityTypeOfTask");
            this.tblDefaultValues = new HtmlTable();
            this.tblDefaultValues.ID = "tblDefaultValues";
            this.tblDefaultValues.Rows.Add(@__Row(this.lbDefaultValEWStoCRM, null));
            this.tblDefaultValues.Rows.Add(@__Row(this.lbDefaultCRMActivityTypeValueOfCalendar, this.comboDefaultCRMActivityTypeOfCalendar));
            this.tblDefaultValues.Rows.Add(@__Row(this.lbDefaultCRMActivityTypeOfTask, this.comboDefaultCRMActivityTypeOfTask));
            this.legendDefaultValues = @__Legend("legendDefaultValues");
            view.Controls.Add(@__FieldSet(this.legendDefaultValues, this.tblDefaultValues));

            this.btSave = this.@__Skin(new Button(), "btSave");
            this.btSave.Click += new global::System.EventHandler(this.btSave_Click);
            view.Controls.Add(this.btSave);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildStartSyncContent(Control container) {
            this.lbPasswordRequire = this.@__Skin(new RCLabel(), "lbPasswordRequire");
            this.lbPasswordRequire.Text = "Şifre";
            this.tePasswordRequire = this.@__Skin(new RCTextEdit(), "tePasswordRequire");
            this.tePasswordRequire.PasswordMode = true;
            this.cbxDeleteCRMItems = this.@__Skin(new RCCheckBox(), "cbxDeleteCRMItems");
            this.lblDesc = this.@__Skin(new RCLabel(), "lblDesc");
            this.btStartSync = this.@__Skin(new Button(), "btStartSync");
            this.btStartSync.Click += new global::System.EventHandler(this.btStartSync_Click);
            this.btnStartSyncAfterConfirm = this.@__Skin(new Button(), "btnStartSyncAfterConfirm");
            this.btnStartSyncAfterConfirm.CausesValidation = false;
            this.btnStartSyncAfterConfirm.Style["display"] = "none";
            this.btnStartSyncAfterConfirm.Click += new global::System.EventHandler(this.btnStartSyncAfterConfirm_Click);
            this.lnkChangeSetting = this.@__Skin(new LinkButton(), "lnkChangeSetting");
            this.lnkChangeSetting.CausesValidation = false;
            this.lnkChangeSetting.Click += new global::System.EventHandler(this.lnkChangeSetting_Click);
            HtmlTable table = new HtmlTable();
            table.Rows.Add(@__Row(this.lbPasswordRequire, this.tePasswordRequire));
            HtmlTableRow deleteRow = @__Row(this.cbxDeleteCRMItems, this.lblDesc);
            table.Rows.Add(deleteRow);
            HtmlTableRow buttonRow = @__Row(this.btStartSync, this.lnkChangeSetting);
            buttonRow.Cells[0].Controls.Add(this.btnStartSyncAfterConfirm);
            table.Rows.Add(buttonRow);
            this.pnlSyncLog = this.@__Skin(new Panel(), "pnlSyncLog");
            HtmlTableCell logCell = new HtmlTableCell("td");
            logCell.ColSpan = 2;
            logCell.Controls.Add(this.pnlSyncLog);
            this.rLog = new HtmlTableRow();
            this.rLog.ID = "rLog";
            this.rLog.Visible = false;
            this.rLog.Cells.Add(logCell);
            table.Rows.Add(this.rLog);
            container.Controls.Add(table);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildPanelContent(Control container) {
            this.mvSyncSetting = new MultiView();
            this.mvSyncSetting.ID = "mvSyncSetting";
            this.vSetting = new View();
            this.vSetting.ID = "vSetting";
            this.@__BuildSettingView(this.vSetting);
            this.VStartSync = new View();
            this.VStartSync.ID = "VStartSync";
            this.dgStartSync = this.@__Skin(new global::Dorlevel.WEB.UI.Common.DGroup(), "dgStartSync");
            this.dgStartSync.Width = new Unit(100D, UnitType.Percentage);
            ((global::Dorlevel.WEB.UI.Common.ContainerPanel)(this.dgStartSync.InnerPanel)).InnerTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildStartSyncContent));
            this.VStartSync.Controls.Add(this.dgStartSync);
            this.mvSyncSetting.Views.Add(this.vSetting);
            this.mvSyncSetting.Views.Add(this.VStartSync);
            container.Controls.Add(this.mvSyncSetting);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            IParserAccessor @__parser = ((IParserAccessor)(this));
            this.lngBag = new LanguageBagExtender();
            this.lngBag.ID = "lngBag";
            @__parser.AddParsedSubObject(this.lngBag);
            this.upSyncSetting = new UpdatePanel();
            this.upSyncSetting.ID = "upSyncSetting";
            this.upSyncSetting.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildPanelContent));
            @__parser.AddParsedSubObject(this.upSyncSetting);
        }
    }
}
