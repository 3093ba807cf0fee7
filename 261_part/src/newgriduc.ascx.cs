/*
 * Sets up an editable, sortable grid when the control loads and locks editing on particular rows.
 * During OnLoad it subscribes a handler that inspects each row's values and turns editing off,
 * with a tooltip, where the customer code matches.
 */
using Dorlevel.UIService.Core.Customer;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.UI.Grid;

[Dorlevel.WEB.UI.BWFModule(-1)]
[Dorlevel.WEB.UI.BWFProgram(-1)]
public class __test__NewGridUC : Dorlevel.WEB.UserControls.Common.RCXGridUserControl<Dorlevel.UIService.Core.Customer.CaSabitExtendedEkrGridUI, Dorlevel.POPS.Core.Customer.UICaSabitExtendedEkrPOPS>
{
    protected void Page_Load(object sender, EventArgs e)
    {
        
    }
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        Grid.AllowEditing = true;
        Grid.AllowSorting = true;
        // This handler runs per row and can override the grid-wide editing setting for that row
        // alone.
        Grid.OnArrangeModifyComments += Grid_OnNGridRowDataBound;
        Grid.OnColumnVisible += Grid_OnColumnVisible;
    }

    private void Grid_OnColumnVisible(NBoundField ugc)
    {
    }

    private void Grid_OnNGridRowDataBound(object sender, ArrangeModifyCommentsEventArgs e)
    {
        // Only an exact text match of "0001" locks the row; any other code keeps the editing
        // enabled above.
        if (e.RowValues["CARI_KOD"].ToString() == "0001")
        {
            e.EnableEdit = false;
            e.EditToolTip = "bu kayıt edit edilemez";
        }
    }
}
