public partial class NPTemelSet_Customer_Reports_DebitCreditAgingList
{
    protected global::ASP.nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx cfilter;
    protected global::ASP.nusercontrols_nptemelset_customer_reports_custdebcredcommfilter_ascx SettingTabBase;
    protected global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx ProjFilterBlock;
    protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langBagExtender;
    protected global::Dorlevel.WEB.UI.RCLabel lblCaharDesc;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCaharDesc;
    protected global::Dorlevel.WEB.UI.RCLabel lblPrintGroupCodes;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintGroupCodes;
    protected global::Dorlevel.WEB.UI.RCLabel lblPrintBranchCode;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintBranchCode;
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrPrintBranchCode;
    protected global::Dorlevel.WEB.UI.RCLabel lblPrintWeightedTotal;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintWeightedTotal;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblDetails;
    protected global::Dorlevel.WEB.UI.RCLabel lblPrintCustomerDetails;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintCustomerDetails;
    protected global::Dorlevel.WEB.UI.RCLabel lblPrintInvoiceDetails;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkPrintInvoiceDetails;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgPrintDetails;
    protected global::Dorlevel.WEB.UI.RCLabel lblGroupingOnFXType;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkGroupingOnFXType;
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrGroupingOnFXType;
    protected global::Dorlevel.WEB.UI.RCLabel lblPageBreakOnCustGrouping;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkPageBreakOnCustGrouping;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblGrouping;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGGroupingOptions;
    protected global::ASP.nusercontrols_nptemelset_customer_reports_custdebcredcommoptions_ascx custDebCredCommOpt;
    protected global::ASP.nusercontrols_nptemelset_customer_reports_custrepdateintervals_ascx dateIntervalsControl;
}
