/// <summary>
/// Designer half of CTSProvider.ascx: the controls its compiled class builds.
/// </summary>
public partial class NUserControls_NPTemelSet_Budget_CTSProvider
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCCompNameLbl;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCCompNameTxt;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCTypeLbl;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCTypeTxt;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList RCdataSourceRdg;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgDataSelectionNext;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgDataSourceelection;
    protected global::System.Web.UI.WebControls.View vwDataSourceSelection;
    protected global::Dorlevel.WEB.UI.RCLabel RCViewNameLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox RCViewNameRdg;
    protected global::ASP.nusercontrols_npcommon_searcheditor_ascx SrcEditor;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgViewSelectionBack;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgViewSelectionNext;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgViewSelection;
    protected global::System.Web.UI.WebControls.View vwViewSelection;
    protected global::System.Web.UI.WebControls.Label RCColumnsLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox RCColumnsRdg;
    protected global::System.Web.UI.WebControls.Label RCFunctionLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox RCFunctionRdg;
    protected global::System.Web.UI.WebControls.Label RCDateClmLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox RCDateClmRdg;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgColumnSelectionBack;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgColumnSelectionOk;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgColumnSelection;
    protected global::System.Web.UI.WebControls.View vwColumnSelection;
    protected global::AjaxControlToolkit.TextBoxWatermarkExtender TBWE2;
    protected global::Dorlevel.WEB.UI.RCLabel RCSqlTextLbl;
    protected global::Dorlevel.WEB.UI.RCLabel RCResultWarnLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit RCSqlMultiText;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgSqlBack;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgSqlOk;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgSqlStatement;
    protected global::System.Web.UI.WebControls.View vwSqlStatement;
    protected global::System.Web.UI.WebControls.MultiView mvDataSource;
    protected global::System.Web.UI.WebControls.Button BtnSaveDs;
    protected global::System.Web.UI.WebControls.HiddenField hdnDescription;
    protected global::System.Web.UI.WebControls.HiddenField hdnToolTip;
    protected global::System.Web.UI.WebControls.TextBox txtCTSParam;
    protected global::System.Web.UI.WebControls.Button BtnSetCTSData;
    protected global::System.Web.UI.WebControls.Button BtnClosePopup;
}
