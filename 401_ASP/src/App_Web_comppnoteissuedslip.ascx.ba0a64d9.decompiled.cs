/*
 * Fixes the property hooks of CompPNoteIssuedSlip for the company-note, issued, giro case and
 * names the database object. It also hands the uc child to the base as its slip user control.
 */
#undef DEBUG
using ASP;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;

/// <summary>
///NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPNote_CompPNoteIssuedSlip
/// </summary>
[BWFModule(8)]
[BWFProgram(4)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPNote_CompPNoteIssuedSlip : CompPNoteIssuedSlip
{
	/// <summary>
	/// This field is assigned by the derived control's tree builder during FrameworkInitialize, so
	/// it is null until then.
	/// </summary>
	protected nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx uc;

	/// <summary>
	/// The cast throws InvalidCastException if the context profile is not a DefaultProfile.
	/// </summary>
	protected new DefaultProfile Profile => (DefaultProfile)base.Context.Profile;

	protected new global_asax ApplicationInstance => (global_asax)base.Context.ApplicationInstance;

	public override string DatabaseObjectName => "BSENEKR";

	public override ModuleType ModuleType => ModuleType.CompanyPNote;

	public override SlipType SlipType => SlipType.Issued;

	/// <summary>
	/// Returns uc directly, so this is null before the tree has been built.
	/// </summary>
	public override ICPNSlipUserControl CheckPNoteUserControl => uc;

	public override PlaceType PlaceType => PlaceType.Giro;
}
