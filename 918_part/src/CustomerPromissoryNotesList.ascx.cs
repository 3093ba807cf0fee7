using System.Web.UI;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;

public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerPromissoryNotesList: CekSenListGridBase<MSenUI, UIMSenPOPS>
{
    /// <summary>
    /// Sayfa üzerindeki tanımlı grid'in ana scope'unu getirir.
    /// </summary>
    protected override ControlCollection GetGridParentControl()
    {
        // The grid sits inside GridColumn, so that control's child collection is returned as the
        // grid's parent.
        return this.GridColumn.Controls;
    }
}
