// Controls of NDSDefinitions.ascx that the code-behind reads and the compiled class
// ASP.nusercontrols_npcommon_assistantprograms_ndsdefinitions_ascx sets.
public partial class NUserControls_NPCommon_AssistantPrograms_NDSDefinitions
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langBagEx;
    protected global::Dorlevel.WEB.UI.RCLabel rclbUs;
    protected global::ASP.nusercontrols_npcommon_userselection_ascx us;
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrUs;
    protected global::Dorlevel.WEB.UI.RCLabel rclbModulId;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbModuleList;
    protected global::Dorlevel.WEB.UI.RCLabel rclbProgramId;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbProgramList;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgrpGeneralInfo;
    protected global::Dorlevel.WEB.UI.RCLabel rclbQD;
    protected global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit rcneQD;
    protected global::Dorlevel.WEB.UI.RCLabel rclbAD;
    protected global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit rcneAD;
    protected global::Dorlevel.WEB.UI.RCLabel rclbFAD;
    protected global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit rcneFAD;
    protected global::Dorlevel.WEB.UI.RCLabel rclbFFAD;
    protected global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit rcneFFAD;
    protected global::Dorlevel.WEB.UI.RCLabel rclbRD;
    protected global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit rcneRD;
    protected global::Dorlevel.WEB.UI.RCLabel rclbPD;
    protected global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit rcnePD;
    protected global::Dorlevel.WEB.UI.RCLabel rclbERD;
    protected global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit rcneERD;
    protected global::Dorlevel.WEB.UI.RCLabel rclbFPD;
    protected global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit rcneFPD;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgrpDecimal;
    protected global::Dorlevel.WEB.UI.RCLabel rclbFieldChange;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbListField;
    protected global::Dorlevel.WEB.UI.RCLabel rclbShowZeros;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rccbShowZeros;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgrpOptions;
}
