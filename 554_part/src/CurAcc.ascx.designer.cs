public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_CurAcc
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;

    protected global::Dorlevel.WEB.UI.RCLabel rclbCode;

    protected global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit rcteCode;

    protected global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_curaccinfo_ascx ucCurAccInfo;

    protected global::System.Web.UI.WebControls.Panel pnlCariInfo;

    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCurAccInfo;

    protected global::ASP.nusercontrols_nptemelset_cash_cashfxinputpanel_ascx fxPnl;

    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow trFxPnl;

    protected global::Dorlevel.WEB.UI.RCLabel rclbFis;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteFis;

    protected global::Dorlevel.WEB.UI.RCLabel rclbDegissin;

    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbDegissin;

    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rchtr1;

    protected global::Dorlevel.WEB.UI.RCLabel rclbDovTut;

    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneDovTut;

    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rchtr2;

    protected global::Dorlevel.WEB.UI.RCLabel rclbTutar;

    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneTutar;

    protected global::Dorlevel.WEB.UI.RCLabel rclbMiktar;

    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneMiktar;

    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rchtr3;

    protected global::System.Web.UI.WebControls.Panel pnlFis;

    protected global::Dorlevel.WEB.UI.RCLabel rclbEfektifTar;

    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcEfektifTar;

    protected global::Dorlevel.WEB.UI.RCLabel rclbPlasiyer;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctePlasiyer;

    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcldPlasiyer;

    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow1;

    protected global::Dorlevel.WEB.UI.RCLabel rclbProje;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteProje;

    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcldProje;

    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow2;

    protected global::Dorlevel.WEB.UI.RCLabel rclbCRap;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCRap;

    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow3;

    protected global::Dorlevel.WEB.UI.RCLabel rclbCRap2;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCRap2;

    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow4;

    protected global::System.Web.UI.WebControls.Panel pnlDiger;

    protected global::Dorlevel.WEB.UI.RCLabel rclbKasaAcik;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteKasaAcik;

    protected global::Dorlevel.WEB.UI.RCLabel rclbYevAcik;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteYevAcik;

    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow5;

    protected global::Dorlevel.WEB.UI.RCLabel rclbCHAcik;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCHAcik;

    protected global::System.Web.UI.WebControls.Panel pnlAciklama;
}
