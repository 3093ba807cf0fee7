// Controls of InventoryMaster.aspx that the code-behind reads (the markup's IDs).
public partial class NPTemelSet_B2B_Reports_InventoryMaster
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender rcLangBag;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtItemCode;
    protected global::Dorlevel.WEB.UI.RCLabel rclblBakiye;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccomboBalanceStatus;
    protected global::Dorlevel.WEB.UI.RCLabel rclblItemCode;
    protected global::Dorlevel.WEB.UI.RCLabel rclblManufacturerCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtManufacturerCode;
    protected global::ASP.nusercontrols_nptemelset_b2b_reports_b2bbasecustinvpurchsale_ascx CustInvPurchSale;
}
