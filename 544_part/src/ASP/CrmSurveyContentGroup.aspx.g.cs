namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/CRM/CrmSurveyContentGroup.aspx (the survey content group code page that the code
    /// links open), built from its markup: the page directive alone, on the simple input master page.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_crmsurveycontentgroup_aspx : global::NPTemelSet_CRM_CRMSurveyContentGroup, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_crmsurveycontentgroup_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/CrmSurveyContentGroup.aspx";
        }

        private void __BuildControlTree(nptemelset_crm_crmsurveycontentgroup_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/SimpleWPage.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
