public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_Misc
{
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected Dorlevel.WEB.UI.RCLabel rclbCode;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteCode;
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcldCode;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow rchtr1;
    protected CashFXInputPanel fxPnl;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow trFxPnl;
    protected Dorlevel.WEB.UI.RCLabel rclbFis;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteFis;
    protected Dorlevel.WEB.UI.RCLabel rclbDovTut;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneDovTut;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow1;
    protected Dorlevel.WEB.UI.RCLabel rclbTutar;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneTutar;
    protected Dorlevel.WEB.UI.RCLabel rclbMiktar;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneMiktar;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow2;
    protected System.Web.UI.WebControls.Panel pnlFis;
    protected Dorlevel.WEB.UI.RCLabel rclbProje;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteProje;
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcldProje;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow3;
    protected Dorlevel.WEB.UI.RCLabel rclbReferans;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteReferans;
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcldReferans;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow RCHtmlTableRow4;
    protected Dorlevel.WEB.UI.RCLabel rclbKasaAcik;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteKasaAcik;
    protected Dorlevel.WEB.UI.RCLabel rclbBForm;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox rccbBForm;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow htrCheckBForm;
    protected System.Web.UI.WebControls.Panel pnlDiger;
}
