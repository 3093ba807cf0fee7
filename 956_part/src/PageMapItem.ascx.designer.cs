public partial class PageMapItem {

  protected global::Dorlevel.WEB.UI.LanguageBagExtender RCLangExt;

  protected global::System.Web.UI.HtmlControls.HtmlTableCell DGPageMapItem;

  protected global::System.Web.UI.HtmlControls.HtmlTableCell MapItemDescription;

  protected global::System.Web.UI.WebControls.Panel PnlActions;

  protected global::System.Web.UI.HtmlControls.HtmlGenericControl PnlActionsWarning;

  protected global::Dorlevel.WEB.UI.Common.DGroup DGroupAction;

  protected global::Dorlevel.WEB.UI.Common.PageFlowViewer RcPfvData;

  protected global::System.Web.UI.WebControls.Panel PageFlowPanel;

  protected global::System.Web.UI.HtmlControls.HtmlGenericControl PnlFlowWarning;

  protected global::Dorlevel.WEB.UI.Common.DGroup DGroupPageFlow;

  protected global::System.Web.UI.WebControls.Panel PnlItemMain;
}
