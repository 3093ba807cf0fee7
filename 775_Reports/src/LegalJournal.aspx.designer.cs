public partial class NPTemelSet_Accounting_Reports_LegalJournal
{
    protected global::System.Web.UI.UpdatePanel upFilter1;

    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;

    protected global::System.Web.UI.HtmlControls.HtmlTable tblLegalJournal;

    protected global::Dorlevel.WEB.UI.Common.DGroup rcdgOptions;

    protected global::System.Web.UI.HtmlControls.HtmlTable tblOptions;

    protected global::Dorlevel.WEB.UI.RCLabel rclbMonthCode;

    protected global::Dorlevel.WEB.UI.Common.RCMonthCode rcmcMonthCode;

    protected global::Dorlevel.WEB.UI.RCLabel rclbAccountDateInterval;

    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcAccountDateLowerBound;

    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcAccountDateUpperBound;

    protected global::Dorlevel.WEB.UI.RCLabel rclbVoucherNoInterval;

    protected global::Dorlevel.WEB.UI.Editors.RCMaskEdit rcmeVoucherNoLowerBound;

    protected global::Dorlevel.WEB.UI.Editors.RCMaskEdit rcmeVoucherNoUpperBound;

    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrAccountNameType;

    protected global::Dorlevel.WEB.UI.RCLabel rclbAccountNameType;

    protected global::System.Web.UI.WebControls.Panel pnlAccountNameType;

    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblAccountNameType;

    protected global::Dorlevel.WEB.UI.Common.DGroup rcdgPrintDetails;

    protected global::System.Web.UI.HtmlControls.HtmlTable tblPrintDetails;

    protected global::System.Web.UI.HtmlControls.HtmlTable PrintDetailsColumn1;

    protected global::Dorlevel.WEB.UI.RCLabel rclbSumOnlyLedgerAccountTotal;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbSumOnlyLedgerAccountTotal;

    protected global::Dorlevel.WEB.UI.RCLabel rclbSumGroupAccountTotal;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbSumGroupAccountTotal;

    protected global::Dorlevel.WEB.UI.RCLabel rclbPrintOnlySubsidiaryAccounts;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintOnlySubsidiaryAccounts;

    protected global::Dorlevel.WEB.UI.RCLabel rclbCumulateSubsidiaryAccounts;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbCumulateSubsidiaryAccounts;

    protected global::Dorlevel.WEB.UI.RCLabel rclbLegalPrint;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbLegalPrint;

    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrIncludeBranchesOrEntities;

    protected global::Dorlevel.WEB.UI.RCLabel rclbIncludeBranchesOrEntities;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbIncludeBranchesOrEntities;

    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrPrintAdjustedValues;

    protected global::Dorlevel.WEB.UI.RCLabel rclbPrintAdjustedValues;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintAdjustedValues;

    protected global::System.Web.UI.HtmlControls.HtmlTable tblPrintDetailsColumn2;

    protected global::Dorlevel.WEB.UI.RCLabel rclbPrintQuantity;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintQuantity;

    protected global::Dorlevel.WEB.UI.RCLabel rclbPrintZeroAmount;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintZeroAmount;

    protected global::Dorlevel.WEB.UI.RCLabel rclbPrintVoucherType;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintVoucherType;

    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrPrintReferenceCode;

    protected global::Dorlevel.WEB.UI.RCLabel rclbPrintReferenceCode;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintReferenceCode;

    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrPrintReferenceDescription;

    protected global::Dorlevel.WEB.UI.RCLabel rclbPrintReferenceDescription;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintReferenceDescription;

    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrPrintProjectCode;

    protected global::Dorlevel.WEB.UI.RCLabel rclbPrintProjectCode;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintProjectCode;

    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrPrintProjectDescription;

    protected global::Dorlevel.WEB.UI.RCLabel rclbPrintProjectDescription;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintProjectDescription;

    protected global::System.Web.UI.WebControls.Panel pnlConfirm;

    protected global::System.Web.UI.WebControls.Image imgConfirm;

    protected global::Dorlevel.WEB.UI.RCLabel rclbConfirm;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbConfirm;
}
