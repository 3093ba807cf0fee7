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
    /// Concrete control type for ~/NUserControls/NPTemelSet/CRM/MyCustomer/UserDefinedFieldsInfo.ascx.
    /// The markup declares no child controls: the base class MyCustomer_UserDefinedFieldsInfo adds
    /// its language bag and builds the group with its field tables when it draws.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_mycustomer_userdefinedfieldsinfo_ascx : global::MyCustomer_UserDefinedFieldsInfo {
        /// <summary>
        /// Set by the first instance; nothing else depends on it.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_mycustomer_userdefinedfieldsinfo_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/MyCustomer/UserDefinedFieldsInfo.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_mycustomer_userdefinedfieldsinfo_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_mycustomer_userdefinedfieldsinfo_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_mycustomer_userdefinedfieldsinfo_ascx @__ctrl) {
            // The markup holds only a line break, so every visible child comes from the base
            // class.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base runs first, and the single literal is added after it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
