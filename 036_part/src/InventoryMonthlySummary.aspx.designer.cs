public partial class NPTemelSet_Inventory_Reports_InventoryTransactionMonthlySummary {
    // Control fields of the markup (InventoryTransactionMonthlySummary.aspx); the compiled class assigns them.
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected global::Dorlevel.WEB.UI.RCLabel rclbWarehouseCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteWarehouseCode;
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrWarehouseCode;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblW;
    protected global::Dorlevel.WEB.UI.RCLabel rclbTypeInterval;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbBeginTypeCode;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbEndTypeCode;
    protected global::Dorlevel.WEB.UI.RCLabel rclbTypeExcludeInterval;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbExcBeginTypeCode;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbExcEndTypeCode;
    protected global::Dorlevel.WEB.UI.RCLabel rclbCode2Interval;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCode2Begin;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCode2End;
    protected global::Dorlevel.WEB.UI.RCLabel rclbBeginMonth;
    protected global::Dorlevel.WEB.UI.Common.RCMonthCode rcmcBeginMonth;
    protected global::Dorlevel.WEB.UI.Common.RCMonthCode rcmcEndMonth;
    protected global::Dorlevel.WEB.UI.RCLabel rclbYear;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteYear;
    protected global::Dorlevel.WEB.UI.RCLabel rclbIncludeBranches;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbIncludeBranches;
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrIncludeBranches;
    protected global::Dorlevel.WEB.UI.RCLabel rclbReportWithSummary;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbReportWithSummary;
    protected global::Dorlevel.WEB.UI.RCLabel rclbPrintWithChart;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintWithChart;
    protected global::Dorlevel.WEB.UI.RCLabel rclbListInventoryThatOnlyHaveTransaction;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbListInventoryThatOnlyHaveTransaction;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblIncludeBranches;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblFilter;
    protected global::NUserControls_NPTemelSet_Common_Reports_BaseRepProjCodeFilter ProjFilterBlock;
    protected global::System.Web.UI.UpdatePanel UpdPanFilter;
}
