/// <summary>
/// Designer half of AccountTransaction.ascx: the controls its compiled class builds.
/// </summary>
public partial class NUserControls_NPTemelSet_Customer_AccountTransaction
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langBagEx;
    protected global::System.Web.UI.WebControls.HiddenField hfAccountCode;
    protected global::System.Web.UI.WebControls.HiddenField hfTransactionCode;
    protected global::System.Web.UI.WebControls.HiddenField hfFX;
    protected global::Dorlevel.WEB.UI.RCLabel lbDate;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcTransactionDate;
    protected global::Dorlevel.WEB.UI.RCLabel lbStatus;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblStatus;
    protected global::Dorlevel.WEB.UI.RCLabel rclbTransType;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbTransactionTypes;
    protected global::Dorlevel.WEB.UI.RCLabel rclbVoucherNo;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteVoucherNo;
    protected global::Dorlevel.WEB.UI.RCLabel rclbExplanation;
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit rcteExplanation;
    protected global::Dorlevel.WEB.UI.RCLabel rclbDueDate;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcDueDate;
    protected global::Dorlevel.WEB.UI.RCLabel rclbBorcAlacak;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblBorcAlacak;
    protected global::ASP.nusercontrols_npcommon_fxinputpanel_ascx FXInputPanel;
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow tblcolFXInput;
    protected global::Dorlevel.WEB.UI.RCLabel rclbTutar;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcteTutar;
    protected global::Dorlevel.WEB.UI.RCLabel rclbAmount;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcteAmount;
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow4;
    protected global::Dorlevel.WEB.UI.RCLabel rclbReportCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteReportCode;
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow5;
    protected global::Dorlevel.WEB.UI.RCLabel rclbReportCode2;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteReportCode2;
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow6;
    protected global::Dorlevel.WEB.UI.RCLabel rclbProjectCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteProjectCode;
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcldProjectCode;
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow7;
    protected global::Dorlevel.WEB.UI.RCLabel rclbSalesmanCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteSalesmanCode;
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcldSalesmanCode;
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow8;
    protected global::System.Web.UI.HtmlControls.HtmlTable HtmlTableAccountTransaction;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgrpAccountTransaction;
}
