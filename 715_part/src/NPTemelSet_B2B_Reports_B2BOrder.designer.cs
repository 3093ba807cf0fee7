public partial class NPTemelSet_B2B_Reports_B2BOrder
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender rcLangBag;
    protected global::ASP.nusercontrols_nptemelset_b2b_reports_b2bbaseorder_ascx BaseOrder;
    protected global::Dorlevel.WEB.UI.RCLabel rclblCustomerCode;
    protected global::ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx CustCode;
    protected global::Dorlevel.WEB.UI.RCLabel lblDate;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdateLB;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdateUB;
    protected global::Dorlevel.WEB.UI.RCLabel rclblOrderNo;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtOrderNoLB;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtOrderNoUB;
    protected global::Dorlevel.WEB.UI.RCLabel rclblInvCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtInvCode;
    protected global::System.Web.UI.WebControls.Label lblWarn;
    protected global::Dorlevel.WEB.UI.RCLabel lblDetailedOrSummary;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox cbDetailedOrSummary;
    protected global::Dorlevel.WEB.UI.RCLabel rclblShippingInfo;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rccheckShippingInfo;
}
