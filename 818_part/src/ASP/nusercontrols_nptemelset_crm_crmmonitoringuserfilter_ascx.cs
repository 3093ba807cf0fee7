namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI.Common;
    
    
    /// <summary>
    /// Compiled class of CrmMonitoringUserFilter.ascx. It holds one hierarchical user list between
    /// two line breaks, built when the framework initializes.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx : NUserControls_NPTemelSet_CRM_CrmMonitoringUserFilter {
        
        [DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmMonitoringUserFilter.ascx";
        }
        
        [DebuggerNonUserCode()]
        private RCHierarchicalUserList __BuildControlrchlist() {
            RCHierarchicalUserList @__ctrl;
            @__ctrl = new RCHierarchicalUserList();
            this.rchlist = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rchlist";
            @__ctrl.CssClass = "WebPanelMain";
            // The list is fixed at 200 by 400 pixels. The activity control's left cell that holds
            // it is 20px by 440px.
            @__ctrl.Width = new Unit(200D, UnitType.Pixel);
            @__ctrl.Height = new Unit(400D, UnitType.Pixel);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
            // The list is built first and added afterwards, so rchlist is set before it joins the
            // tree.
            RCHierarchicalUserList @__ctrl1 = this.__BuildControlrchlist();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
