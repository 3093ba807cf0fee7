namespace ASP
{
    /// <summary>
    /// Compiled page for ~/ExportData.aspx, the grid export's default page (GridExport's ExportPagePath):
    /// its Page_Load writes the cached export stream and ends the response, under the header master; the
    /// markup's html outside a Content control has no place in a content page.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class exportdata_aspx : global::ExportData, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public exportdata_aspx()
        {
            this.AppRelativeVirtualPath = "~/ExportData.aspx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.MasterPageFile = "~/NMasterPages/Header.master";
            this.EnableEventValidation = false;
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
