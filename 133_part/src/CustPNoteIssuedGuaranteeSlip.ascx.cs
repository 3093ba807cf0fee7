/*
 * Sets the inherited promissory-note slip behaviour for customer notes issued to a guarantee place
 * by overriding its properties with fixed values, and hands it the embedded slip master control.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

[BWFModuleAttribute(7)]
[BWFProgram(6)]
public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerPNote_CustPNoteIssuedGuaranteeSlip : CusPNoteIssuedGuaranteeSlip
{
    /// <summary>
    /// Slip master control placed in the markup; CheckPNoteUserControl returns it, so its type must
    /// convert to ICPNSlipUserControl for this to compile.
    /// </summary>
    protected global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx uc;
    public override string DatabaseObjectName
    {
        get
        {
            return "MSENEKR";
        }
    }
    public override ModuleType ModuleType
    {
        get
        {
            return ModuleType.CustomerPNote;
        }
    }
    public override SlipType SlipType
    {
        get
        {
            return SlipType.Issued;
        }
    }
    public override ICPNSlipUserControl CheckPNoteUserControl
    {
        get
        {
            return this.uc;
        }
    }
    public override PlaceType PlaceType
    {
        get
        {
            // Combined with the module and slip type above, this gives the customer, issued and
            // guarantee combination.
            return PlaceType.Guarantee;
        }
    }
}
