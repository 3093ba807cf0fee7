#pragma warning disable 1591

namespace Dorlevel.WEB {
    
    
    /// <summary>
    /// BCRegistration
    /// </summary>
    public partial class BCRegistration : global::Dorlevel.WEB.UI.RCUIBusinessPage<global::Dorlevel.UIService.Core.Budget.ButceBilesenMasUI, global::Dorlevel.POPS.Core.Budget.UIButceBilesenMasPOPS> {
        
        /// <summary>
        /// Language bag extender through which the other half of the class maps localized captions
        /// and descriptions onto the parts.
        /// </summary>
        protected global::Dorlevel.WEB.UI.LanguageBagExtender RCLangBagExt;
        
        /// <summary>
        /// Client-side window opener whose ClientID is put into the "RegisterReportInfo" action
        /// script.
        /// </summary>
        protected global::Dorlevel.WEB.ClientWindow.ClientWindowOpener ClOpener;
        
        protected global::Dorlevel.WEB.ClientWindow.ClientWindowOpener ClBudgetOpener;
        
        protected global::Dorlevel.WEB.UI.ActionsBand PageActions;
        
        protected global::ASP.nusercontrols_nptemelset_budget_budgetinfo_ascx RCBudgetInfo;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableCell BInfoColumn;
        
        protected global::ASP.nusercontrols_nptemelset_budget_componentinfo_ascx RCComponentInfo;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableCell CInfoColumn;
        
        protected global::System.Web.UI.UpdatePanel UpdPage;
        
        protected global::System.Web.UI.WebControls.HiddenField hdnStartWidth;
        
        protected global::ASP.nusercontrols_nptemelset_budget_budgetcomponenttree_ascx RCCompTree;
        
        protected global::System.Web.UI.WebControls.Panel DvTree;
        
        protected global::Infragistics.WebUI.WebResizingExtender test;
        
        protected global::System.Web.UI.UpdatePanel UpdTree;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdTree;
        
        /// <summary>
        /// The RCDPartASCX fields from here down are the parts that PartManager switches between;
        /// the other half looks them up by DPartID or by these literal IDs.
        /// </summary>
        protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpShowBudgets;
        
        protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPCompReg;
        
        protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpUserRoleEntry;
        
        protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpUserRoleList;
        
        protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPBudgetMasInfo;
        
        protected global::Dorlevel.WEB.UI.Part.RCDPartASCX RCBudgetImportExcel;
        
        protected global::Dorlevel.WEB.UI.Part.RCDPartASCX RCCopyComponent;
        
        protected global::Dorlevel.WEB.UI.Part.RCDPartManager PartManager;
        
        protected global::System.Web.UI.UpdatePanel UpdManager;
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // Casts the context's profile to DefaultProfile.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            // Casts the context's application instance to the global_asax type.
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}
