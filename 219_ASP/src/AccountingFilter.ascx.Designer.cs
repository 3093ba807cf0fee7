public partial class NUserControls_NPTemelSet_Accounting_Reports_Common_AccountingFilter
{
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected Dorlevel.WEB.UI.RCLabel rclbAccountCodeInterval;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteAccountCodeLowerBound;
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcluAccountCodeLowerBound;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteAccountCodeUpperBound;
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcluAccountCodeUpperBound;
    protected Dorlevel.WEB.UI.RCLabel rclbAccountCodeMask;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteAccountCodeMask;
    protected Dorlevel.WEB.UI.RCLabel rclbAccountCodeExcludeInterval;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteAccountCodeExcludeLowerBound;
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcluAccountCodeExcludeLowerBound;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteAccountCodeExcludeUpperBound;
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcluAccountCodeExcludeUpperBound;
    protected Dorlevel.WEB.UI.RCLabel rclbGroupCodeInterval;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteGroupCodeLowerBound;
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcluGroupCodeLowerBound;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteGroupCodeUpperBound;
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcluGroupCodeUpperBound;
    protected Dorlevel.WEB.UI.RCLabel rclbAccountNameType;
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblAccountNameType;
    protected System.Web.UI.WebControls.Panel pnlAccountNameType;
    protected Dorlevel.WEB.UI.Common.DGroup rcdgAccountingGeneralFilter;
}
