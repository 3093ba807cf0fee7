public partial class NUserControls_NPTemelSet_MRP_MaterialRequirementPlanningCtrl
{
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected Dorlevel.WEB.UI.RCLabel lblStDate;
    protected Dorlevel.WEB.UI.Editors.RCComboBox cmbStDate;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser dcStDate;
    protected Dorlevel.WEB.UI.RCLabel lblEndDate;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit txtLength;
    protected Dorlevel.WEB.UI.Editors.RCComboBox cmbDateType;
    protected Dorlevel.WEB.UI.RCLabel lblMinS;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkMins;
    protected Dorlevel.WEB.UI.RCLabel lblMBal;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkMBal;
    protected Dorlevel.WEB.UI.RCLabel lblPBal;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkPBal;
    protected Dorlevel.WEB.UI.RCLabel lblPO;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkPO;
    protected Dorlevel.WEB.UI.RCLabel lblPRO;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkPRO;
    protected Dorlevel.WEB.UI.RCLabel lblPR;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkPR;
    protected Dorlevel.WEB.UI.RCLabel lblSGCC;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkSGCC;
    protected Dorlevel.WEB.UI.RCLabel lblCCC;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkCCC;
    protected Dorlevel.WEB.UI.RCLabel lblStPO;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtStPO;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtEndPO;
    protected Dorlevel.WEB.UI.RCLabel lblExStPO;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtExStPO;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtExEndPO;
    protected Dorlevel.WEB.UI.RCLabel lblBalance;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkBalance;
    protected Dorlevel.WEB.UI.Common.DGroup dgPrm;
}
