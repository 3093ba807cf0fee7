using System.Web.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;

public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerPromissoryNotesList: CekSenListGridBase<MSenGridUI, UIMSenPOPS>
{
    /// <summary>
    /// Limits the list to the notes received from fCustomerCode (SC_VERENK).
    /// </summary>
    protected override SQLFilter GetCustomerFilter()
    {
        return new SQLCondition("SC_VERENK", SQLOperator.Equal, fCustomerCode);
    }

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
