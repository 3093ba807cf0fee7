/*
 * Configures the inherited received-slip screen for customer checks by overriding fixed
 * properties: the database object name, the module, the slip type, the portfolio place, and the
 * embedded slip control that the base class works through.
 */
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.B2B.Reports;

[BWFModule(9)]
[BWFProgram(3)]
public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerCheck_CusCheckReceivedSlip : CusCheckReceivedSlip
{
    public override string DatabaseObjectName { get { return "MCEKEKR"; } }
    public override Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType ModuleType { get { return Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck; } }
    public override Dorlevel.DAL.Core.CheckPromissoryNotes.SlipType SlipType { get { return Dorlevel.DAL.Core.CheckPromissoryNotes.SlipType.Received; } }
    /// <summary>
    /// Returns the designer-declared uc field, the embedded common slip-master control.
    /// </summary>
    public override ICPNSlipUserControl CheckPNoteUserControl { get { return uc; } }
    public override PlaceType PlaceType { get { return PlaceType.Portfolio; } }
}
