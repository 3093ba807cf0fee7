/*
 * Configures the shared check and promissory note slip base class for issued company check slips
 * by overriding its settings properties and handing it the embedded slip master control.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;

[BWFModule(10)]
[BWFProgram(4)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyCheck_CompCheckIssuedSlip : Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.CompCheckIssuedSlip
{
    /// <summary>
    /// The embedded slip master control; CheckPNoteUserControl hands this same instance to the base
    /// class.
    /// </summary>
    protected global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx uc;

    protected global::System.Web.Profile.DefaultProfile Profile { get { return (global::System.Web.Profile.DefaultProfile)Context.Profile; } }
    protected global::ASP.global_asax ApplicationInstance { get { return (global::ASP.global_asax)Context.ApplicationInstance; } }

    public override string DatabaseObjectName
    {
        // Returned as a fixed string, so every instance of this control names the same database
        // object.
        get { return "BCEKEKR"; }
    }

    public override Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType ModuleType
    {
        get { return ModuleType.CompanyCheck; }
    }

    public override Dorlevel.DAL.Core.CheckPromissoryNotes.SlipType SlipType
    {
        get { return SlipType.Issued; }
    }

    public override Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.ICPNSlipUserControl CheckPNoteUserControl
    {
        get { return uc; }
    }

    public override Dorlevel.DAL.Core.B2B.Reports.PlaceType PlaceType
    {
        // Issued company check slips use the Giro place type.
        get { return Dorlevel.DAL.Core.B2B.Reports.PlaceType.Giro; }
    }
}
