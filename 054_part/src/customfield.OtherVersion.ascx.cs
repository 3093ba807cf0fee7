/// <summary>
/// User control on the RCCFUserControl base, typed over the CRM UI, POPS and DAL classes; it
/// exposes the current context's profile and application typed, and reports read-only on postbacks.
/// </summary>
public class __test__CustomField : global::Dorlevel.WEB.UI.RCCFUserControl<
    global::Dorlevel.UIService.Core.CRM.TblCRMCaSabitUI,
    global::Dorlevel.POPS.Core.CRM.TblCRMCaSabitPOPS,
    global::Dorlevel.DAL.Core.CRM.TBLCRMCaSabitDAL
>
{
    /// <summary>
    /// A direct cast, so a profile of any other type throws InvalidCastException.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile => (global::System.Web.Profile.DefaultProfile)Context.Profile;
    protected global::ASP.global_asax ApplicationInstance => (global::ASP.global_asax)Context.ApplicationInstance;

    /// <summary>
    /// True on postbacks, false on the first load of the page.
    /// </summary>
    public override bool GetIsReadOnly() => base.IsPostBack;
}
