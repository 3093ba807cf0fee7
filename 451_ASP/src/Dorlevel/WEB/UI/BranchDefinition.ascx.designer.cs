// Controls of BranchDefinition.ascx that the code-behind reads (the fields its compiled class fills).
namespace Dorlevel.WEB.UI
{
    public partial class NUserControls_NPTemelSet_Common_BranchDefinition
    {
        protected global::Dorlevel.WEB.UI.LanguageBagExtender langBagEx;
        protected global::Dorlevel.WEB.UI.Common.RCEntityBranch rcebAccount;
        protected global::Dorlevel.WEB.UI.Common.DGroup dgEBI;
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrEntityBranch;
        protected global::Dorlevel.WEB.UI.RCLabel rclbBName;
        protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit rcteBName;
        protected global::Dorlevel.WEB.UI.RCLabel rclbAddress;
        protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit rcmleAddress;
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrAddress;
        protected global::Dorlevel.WEB.UI.RCLabel rclbCCode;
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit tcteCCode;
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrCCode;
        protected global::Dorlevel.WEB.UI.RCLabel rclbDCode;
        protected global::Dorlevel.WEB.UI.RCLabel rclbSep;
        protected global::Dorlevel.WEB.UI.RCLabel rclbPCode;
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteDCode;
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctePCode;
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrDCode;
        protected global::Dorlevel.WEB.UI.RCLabel rclbTaxDept;
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteTaxDept;
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrTaxDept;
        protected global::Dorlevel.WEB.UI.RCLabel rclbTaxNumber;
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteTaxNumber;
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrTaxNumber;
        protected global::Dorlevel.WEB.UI.RCLabel rclbWebAddress;
        protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteWebAddress;
        protected global::System.Web.UI.WebControls.ImageButton btnOpenUrl;
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrWebAddress;
        protected global::Dorlevel.WEB.UI.RCLabel rclbIsHQ;
        protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcteIsHQ;
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrIsHQ;
        protected global::Dorlevel.WEB.UI.RCLabel rclbIsActive;
        protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rccbIsActive;
        protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrIsActive;
    }
}
