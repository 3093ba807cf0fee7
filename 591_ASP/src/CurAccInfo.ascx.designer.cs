public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_CurAccInfo
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;

    protected global::Dorlevel.WEB.UI.RCLabel rclbCode;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteceCode;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCodeDesc;

    protected global::Dorlevel.WEB.UI.RCLabel rclbHesapBak;

    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneHesapBak;

    protected global::Dorlevel.WEB.UI.RCLabel lblProvince;

    protected global::Dorlevel.WEB.UI.RCLabel lblSep1;

    protected global::Dorlevel.WEB.UI.RCLabel lblDistrict;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteIl;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteIlce;

    protected global::Dorlevel.WEB.UI.RCLabel rclbGrup;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteGrup;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteGrupDesc;

    protected global::Dorlevel.WEB.UI.RCLabel rclbKod1;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteKod1;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteKod1Desc;

    protected global::Dorlevel.WEB.UI.RCLabel rclbKod2;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteKod2;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteKod2Desc;

    protected global::Dorlevel.WEB.UI.RCLabel rclbVDairesi;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteVDairesi;

    protected global::Dorlevel.WEB.UI.RCLabel rclbVNumara;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteVNumara;

    protected global::System.Web.UI.WebControls.Literal lMoreInfo;

    protected global::System.Web.UI.WebControls.Literal lCustTrans;
}
