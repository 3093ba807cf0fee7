/*
 * Specializes the generic check and note info base control with the BCekExtendedEkrUI and
 * UIBCekExtendedPOPS types, and supplies its code identifier.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

[BWFProgram(2)]
[BWFModule(6)]
public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_BCekInfo : Dorlevel.WEB.WebForms.Core.Cash.CekSenInfoBaseUserControl<Dorlevel.UIService.Core.CheckPromissoryNotes.BCekExtendedEkrUI, Dorlevel.POPS.Core.CheckPromissoryNotes.UIBCekExtendedPOPS>
{
    /// <summary>
    /// A fixed catalog constant, so every instance reports the same company check number code.
    /// </summary>
    public override string GetCodeId => Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPANY_CHECK_NO;
}
