namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/Statement/StatementRedirector.aspx, the address CodeLinkPageFactory
    /// gives for the statement redirector. The page has no markup of its own: it only consumes the
    /// statement keys and redirects.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_statement_statementredirector_aspx : global::NPTemelSet_Statement_StatementRedirector, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_statement_statementredirector_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Statement/StatementRedirector.aspx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
