public partial class NPTemelSet_CPN_CustomerCheck_SupplierBouncedCheck : System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;

    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpSupplierBC;

    protected global::Dorlevel.WEB.UI.Part.RCDPartManager PM;

    protected global::System.Web.UI.UpdatePanel up;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}
