public partial class NPTemelSet_Customer_Reports_CustomerTransactionMonthlySummary
{
    protected global::ASP.nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx cfilter;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected global::System.Web.UI.UpdatePanel UpdPanFilter;
    protected global::Dorlevel.WEB.UI.RCLabel rclbTraTypeInterval;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbBeginTraType;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbEndTraType;
    protected global::Dorlevel.WEB.UI.RCLabel rclbBeginMonth;
    protected global::Dorlevel.WEB.UI.Common.RCMonthCode rcmcBeginMonth;
    protected global::Dorlevel.WEB.UI.Common.RCMonthCode rcmcEndMonth;
    protected global::Dorlevel.WEB.UI.RCLabel rclbYear;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteYear;
    protected global::Dorlevel.WEB.UI.RCLabel rclbAgingListingType;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblAgingListingType;
    protected global::Dorlevel.WEB.UI.RCLabel rclbReportWithSummary;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbReportWithSummary;
    protected global::Dorlevel.WEB.UI.RCLabel rclbListInventoryThatOnlyHaveTransaction;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbListInventoryThatOnlyHaveTransaction;
    protected global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx ProjFilterBlock;
}
