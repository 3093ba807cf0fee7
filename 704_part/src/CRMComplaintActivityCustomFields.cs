/// <summary>
/// A user control that adds only an empty Page_Load handler; everything else it does comes from its
/// generic base class and the three types passed to it.
/// </summary>
[Dorlevel.WEB.UI.BWFModuleAttribute(42)]
[Dorlevel.WEB.UI.BWFProgramAttribute(50)]
public class CRMComplaintActivityCustomFields : Dorlevel.WEB.UI.RCCFUserControl<Dorlevel.UIService.Core.CRM.TBLCRMSkyAktEkUI, Dorlevel.POPS.Core.CRM.CRMSkyAktEkPOPS, Dorlevel.DAL.Core.CRM.TBLCRMSkyAktEkDAL>
{
    protected void Page_Load(object sender, System.EventArgs e)
    {
    }
}
