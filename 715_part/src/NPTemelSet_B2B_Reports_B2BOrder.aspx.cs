using System;
using Dorlevel.Core;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;

/// <summary>
/// Lookup filters of the order report: the order number range lists the orders of the type picked
/// in BaseOrder (as the delivery summary report does), the inventory code lists the items the
/// user may see.
/// </summary>
public partial class NPTemelSet_B2B_Reports_B2BOrder
{
    protected void rctxtOrderNoLB_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        SQLFilter filter = GetOrderNoFilter();
        if (RCCoreLib.Assigned(filter))
            args.Filter = filter;
    }

    protected void rctxtOrderNoUB_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        SQLFilter filter = GetOrderNoFilter();
        if (RCCoreLib.Assigned(filter))
            args.Filter = filter;
    }

    protected void rctxtInvCode_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        SQLFilter filter = this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL, "GetUserFilterSQLInStatement",
            new object[] { string.Empty, "STOK_KODU", EnetFilterType.InventoryFilter }) as SQLFilter;
        if (RCCoreLib.Assigned(filter))
            args.Filter = filter;
    }

    private SQLFilter GetOrderNoFilter()
    {
        RCComboBox cmbOrderType = this.BaseOrder.FindControl("rccomboOrderType") as RCComboBox;
        if (RCCoreLib.Assigned(cmbOrderType) && cmbOrderType.UIPOPKey.Equals("OrderReceivedOrIssuedTo"))
            return this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetFilteredOrderNoByOrderType",
                new object[] { (OrderType)Enum.Parse(typeof(OrderType), cmbOrderType.SelectedValue, true) }) as SQLFilter;
        return null;
    }
}
