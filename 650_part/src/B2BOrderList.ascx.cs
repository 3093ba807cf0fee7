/*
 * Lists stock records in a grid. BindGrid applies a caller-supplied SQL filter to the data source,
 * copies the UI object's grid columns into the grid and binds it. A double-click or Enter on a row
 * is handled on the server, and that row's STOK_KODU value goes to any OnListControl subscriber.
 */
using System;
using System.Collections.Generic;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Core;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI;

[BWFProgram(24)]
[BWFModule(4)]
public class NUserControls_NPTemelSet_B2B_Order_B2BOrderList : RCGridUserControl<B2BStokAnaGridUI, UISTOKANAPOPS>, IB2BOrderListControl
{

    public event OnListControl OnListControl;
        
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        this.Grid.AllowDelete = true;
        this.Grid.SelectedRowValues += new RCGrid.SelectedRowValuesHandler(Grid_SelectedRowValues);
        this.Grid.EventOnDblClickEnter = RCGridEventOnDblClickEnter.gceServer;
    }

    protected void Grid_SelectedRowValues(RCGridClickEventArgs e)
    {
        // Fires the event only when a handler is attached; with none, the selection is dropped.
        if (RCCoreLib.Assigned(OnListControl))
        {
            OnListControl(e.FieldValues["STOK_KODU"].ToString());
        }
    }

    public void BindGrid(SQLFilter sqlFilter)
    {
        ((BaseRCDataSource)this.ActiveDataSource).Filters = sqlFilter;

        // The filter is set before DataBind, so the rebind uses it.
        this.Grid.GridColumnsPOPs = new List<Dorlevel.Core.UI.NECOPOP>(this.UIObject.GridColumns);
        this.Grid.ForceBindToFirstPage = true;
        this.Grid.DataBind();
    }
}
