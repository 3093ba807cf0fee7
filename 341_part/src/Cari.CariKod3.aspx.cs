public partial class NPTemelSet_Cari_CariKod3 : Dorlevel.WEB.WebForms.Core.Common.TSReportingGroupWPage<Dorlevel.UIService.Core.Customer.CustomerCode3UI, Dorlevel.POPS.Customer.CustomerCode3POPS, Dorlevel.DAL.Core.Customer.CustomerCode3DAL>, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Hides the inherited Profile with a typed view of the current request's profile, so callers
    /// can use DefaultProfile members without casting; the cast throws if the profile is another
    /// type.
    /// </summary>
    new protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Exposes the request's application object typed as ASP.global_asax, so page code can reach
    /// members defined in Global.asax; like Profile, a mismatched type makes the cast throw.
    /// </summary>
    new protected global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}
