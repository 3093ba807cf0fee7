public partial class NPTemelSet_Inventory_Reports_InventoryFirstInFirstOut
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected global::Dorlevel.WEB.UI.RCLabel rclbDateInterval;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcLowerDate;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcUpperDate;
    protected global::Dorlevel.WEB.UI.RCLabel rclbBaseDate;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcBaseDate;
    protected global::Dorlevel.WEB.UI.RCLabel rclbMeasurementUnit;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblMeasureUnit;
}
