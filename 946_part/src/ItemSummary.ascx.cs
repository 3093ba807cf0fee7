/*
 * Passes one item code to five child parts and answers the item-code key by asking the
 * price-quantity part, ignoring case.
 */
using Dorlevel.WEB.UI;
using static Dorlevel.WEB.WebForms.DualDataKeys.Core;
using Dorlevel.WEB.UI.Part;
using System;

[BWFCommonProgram]
[BWFModule(4)]
public partial class NUserControls_NPTemelSet_Inventory_ItemSummary : RCBusinessUserControl, IDualDataProcess
{
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    public void SetData(params object[] partData)
    {
        // Only the first argument is read; an empty call or a null first argument throws here.
        string itemCode = partData[0].ToString();
        ItemFXTransactions.SetData(itemCode);
        ItemPriceQuantityInfo.SetData(itemCode);
        ItemPriceInfo.SetData(itemCode);
        ItemLocalDepotBalance.SetData(itemCode);
        ItemBOMInfo.SetData(itemCode);
    }

    public object GetData(string dataKey)
    {
        if (dataKey.Equals(Inventory.ItemCode, StringComparison.InvariantCultureIgnoreCase))
            return ItemPriceQuantityInfo.GetData(Inventory.ItemCode);

        // Any other key yields an empty string, not null.
        return string.Empty;
    }
}
