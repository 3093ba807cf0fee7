namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Runtime.CompilerServices;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;

    /// <summary>
    /// Concrete control type for ~/NUserControls/NPTemelSet/CRM/MyCustomer/CandOppInfo.ascx.
    /// The markup declares no child controls: the base class MyCustomer_CandOppInfo builds its group
    /// and the lead / opportunity tables itself in FrameworkInitialize.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_mycustomer_candoppinfo_ascx : global::MyCustomer_CandOppInfo {
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_mycustomer_candoppinfo_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/MyCustomer/CandOppInfo.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_mycustomer_candoppinfo_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_mycustomer_candoppinfo_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_mycustomer_candoppinfo_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The markup holds only this line break; every other child comes from the base class.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base class builds its group and the lead and opportunity tables here, so it must
            // run first and the line break below lands after them.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
