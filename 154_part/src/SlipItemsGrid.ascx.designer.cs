/// <summary>
/// Control fields of SlipItemsGrid.ascx (designer half).
/// </summary>
public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_Common_SlipItemsGrid
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected global::System.Web.UI.WebControls.MultiView mv;
    protected global::System.Web.UI.WebControls.View vCItemsGrid;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgItems;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow rowToolbar;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton rcimgSelectItem;
    protected global::NUserControls_NPTemelSet_CheckPromissoryNotes_Common_SlipSummaryInfo SlipInf;
    protected global::Dorlevel.WEB.UI.Container.SuppressControlsPanel sp;
    protected global::Dorlevel.WEB.UI.Grid.NDBGrid NDBGrid1;
    protected global::System.Web.UI.WebControls.View vCPNFilterPanel;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgFilter;
    protected global::NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CNPFilterPanel CPNFilterPanel;
    protected global::System.Web.UI.WebControls.View vCPNMultipleSelectionList;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgSelect;
    protected global::NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CPNMultipleSelectionList CPNMultipleSelectionList;
}
