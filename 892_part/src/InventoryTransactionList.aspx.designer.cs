public partial class NPTemelSet_Inventory_Reports_InventoryTransactionList
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrWarehouseCode;
    protected global::Dorlevel.WEB.UI.RCLabel rclbWarehouseCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteWarehouseCode;
    protected global::Dorlevel.WEB.UI.RCLabel rclbDateInterval;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcTraLowerDate;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcTraUpperDate;
    protected global::Dorlevel.WEB.UI.RCLabel rclbTypeInterval;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbBeginTypeCode;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbEndTypeCode;
    protected global::Dorlevel.WEB.UI.RCLabel rclbTypeExcludeInterval;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbExcBeginTypeCode;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbExcEndTypeCode;
    protected global::Dorlevel.WEB.UI.RCLabel rclbMeasurementUnit;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblMeasureUnit;
    protected global::System.Web.UI.UpdatePanel UpdPanFilter;
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrIncludeBranches;
    protected global::Dorlevel.WEB.UI.RCLabel rclbIncludeBranches;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbIncludeBranches;
    protected global::Dorlevel.WEB.UI.RCLabel rclbListInventoryThatOnlyHaveTransaction;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbListInventoryThatOnlyHaveTransaction;
    protected global::Dorlevel.WEB.UI.RCLabel rclbCalculateWithCostPrice;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbCalculateWithCostPrice;
    protected global::Dorlevel.WEB.UI.RCLabel rclbValuesAsCompanyFXType;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbValuesAsCompanyFXType;
    protected global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx ProjFilterBlock;
}
