// Fields of the controls that CrmComplaintStateList.ascx declares (the partial class that the markup generates).
public partial class NUserControls_NPTemelSet_CRM_CrmComplaintStateList
{
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcRBStateList;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender rcLangBagExtState;
}
