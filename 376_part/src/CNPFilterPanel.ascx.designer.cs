// Fields of the controls in CNPFilterPanel.ascx that the code file uses (the page parser sets them by ID).
public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CNPFilterPanel
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trPlace;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblPlaceCode;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblStatus;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcDueDateStart;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcDueDateEnd;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneAmountStart;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneAmountEnd;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteReceivedFromCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteIssuedToCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteBank;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteSerialNo;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteBankAccountNo;
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow trCurrency;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblAmountType;
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow trFXType;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcneFXType;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton rcimgOK;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton rcimgCancel;
}
