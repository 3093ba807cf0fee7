/// <summary>
/// Configures the shared collection-slip base class for issued customer promissory notes by
/// overriding its settings with fixed values. The base type reads these properties to choose the
/// database object, module, slip type and place type, and gets its slip user control from the
/// embedded slip master control.
/// </summary>
[Dorlevel.WEB.UI.BWFModuleAttribute(7)]
[Dorlevel.WEB.UI.BWFProgramAttribute(5)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerPNote_CustPNoteIssuedCollectionSlip : Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.CusPNoteIssuedCollectionSlip
{
    protected ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipmaster_ascx uc;

    public override string DatabaseObjectName
    {
        get
        {
            return "MSENEKR";
        }
    }
    public override Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType ModuleType
    {
        get
        {
            return Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerPNote;
        }
    }
    public override Dorlevel.DAL.Core.CheckPromissoryNotes.SlipType SlipType
    {
        get
        {
            return Dorlevel.DAL.Core.CheckPromissoryNotes.SlipType.Issued;
        }
    }
    /// <summary>
    /// Returns the uc field as is, so the base class gets null until that field is assigned.
    /// </summary>
    public override Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.ICPNSlipUserControl CheckPNoteUserControl
    {
        get
        {
            return uc;
        }
    }
    public override Dorlevel.DAL.Core.B2B.Reports.PlaceType PlaceType
    {
        get
        {
            return Dorlevel.DAL.Core.B2B.Reports.PlaceType.Collection;
        }
    }
}
