/*
 * Fills in two hooks of the generic list-grid base: one gives the customer filter for its rows,
 * the other gives the controls collection that holds the grid.
 */
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
using System.Web.UI;
using System.Web.UI.HtmlControls;

[BWFModule(8)]
[BWFProgram(17)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPromissoryNotesList : CekSenListGridBase<Dorlevel.UIService.Core.CheckPromissoryNotes.BSenGridUI, Dorlevel.POPS.Core.CheckPromissoryNotes.UIBSenPOPS>
{
    protected HtmlTableCell GridColumn;
    protected UpdatePanel updPnl;

    protected new System.Web.Profile.DefaultProfile Profile => (System.Web.Profile.DefaultProfile)Context.Profile;
    protected new ASP.global_asax ApplicationInstance => (ASP.global_asax)Context.ApplicationInstance;

    protected override SQLFilter GetCustomerFilter()
    {
        // Keeps rows whose SC_VERILENK equals the inherited fCustomerCode, and builds a new
        // condition on each call.
        return new SQLCondition("SC_VERILENK", SQLOperator.Equal, fCustomerCode);
    }

    protected override ControlCollection GetGridParentControl()
    {
        // GridColumn is bound from markup, so it must be set before this runs, or reading Controls
        // throws NullReferenceException.
        return GridColumn.Controls;
    }
}
