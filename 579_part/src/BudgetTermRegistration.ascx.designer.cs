/// <summary>
/// Designer half of BudgetTermRegistration.ascx: the controls its markup declares.
/// </summary>
public partial class Budget_BudgetTermRegistration
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::System.Web.UI.UpdatePanel UpdTop;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGMain;
    protected global::Dorlevel.WEB.UI.RCLabel RCTermTypeLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList RCTermTypeCmb;
    protected global::Dorlevel.WEB.UI.RCLabel RCStartDateLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser RCStartDateChsr;
    protected global::Dorlevel.WEB.UI.RCLabel RCTermCountLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit RCTermCountTxt;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton BtnView;
    protected global::System.Web.UI.UpdatePanel UpdGrid;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGTerms;
    protected global::System.Web.UI.WebControls.DataList DlTerms;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell UndoCell;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCUndoBtn;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell SaveCell;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCSaveBtn;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell DeleteCell;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCDeleteBtn;
}
