// Controls of BaseRepProjCodeFilter.ascx with runat="server" (the designer part of the class).
public partial class NUserControls_NPTemelSet_Common_Reports_BaseRepProjCodeFilter {
    
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    
    protected global::System.Web.UI.HtmlControls.HtmlTable tblBranchProjectSalesmanBlock;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trBranchProjectSalesmanBlock;
    
    protected global::System.Web.UI.UpdatePanel up;
    
    protected global::Dorlevel.WEB.UI.Common.DGroup rcdgBranchProjectSalesman;
    
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrIncludeBranchTransBlock;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbIncludeBranchTrans;
    
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbIncludeBranchTrans;
    
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrGroupingOnProjectCode;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbGroupingOnProjectCode;
    
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbGroupingOnProjectCode;
    
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrProjectCodeInterval;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbProjectCode;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteProjectCode;
    
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrGroupingOnSalesManCode;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbGroupingOnSalesManCode;
    
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox rcchbGroupingOnSalesManCode;
    
    protected global::Dorlevel.WEB.UI.Container.RCHtmlTableRow rctrSalesManCodeInterval;
    
    protected global::Dorlevel.WEB.UI.RCLabel rclbSalesManCode;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteSalesManCodeLowerBound;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteSalesManCodeUpperBound;
}
