using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI.Common;

/// <summary>
/// Lookup filters of the inventory code range: each bound lists only the codes that keep the
/// range valid against the other bound, when that one is filled in.
/// </summary>
public partial class NPTemelSet_B2B_Reports_B2BProductBasedPurchaseSale
{
    protected void txtInventoryCodeLB_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        if (RCCoreLib.Assigned(this.txtInventoryCodeUB.Text))
            args.Filter = new SQLCondition("STOK_KODU", SQLOperator.LessOrEqual, this.txtInventoryCodeUB.Text);
    }

    protected void txtInventoryCodeUB_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        if (RCCoreLib.Assigned(this.txtInventoryCodeLB.Text))
            args.Filter = new SQLCondition("STOK_KODU", SQLOperator.GreatOrEqual, this.txtInventoryCodeLB.Text);
    }
}
