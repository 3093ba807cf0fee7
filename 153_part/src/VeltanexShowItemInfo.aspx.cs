/*
 * Shows one item's details by handing the posted ItemCode to the detail user control on load, then
 * builds the container caption from the code and name that control reports.
 */
using System;
using System.Collections;
using Dorlevel.WEB.UI;
using Dorlevel.Packages;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

[BWFProgram(1), BWFModule(44)]
public partial class ShowItemInfo : RCBusinessPage
{
    protected NUserControls_NPTemelSet_B2B_Order_SingleItemDetail ucSingleItem;
  
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
            Hashtable ht = this.PostParameters;
            // A Hashtable gives null when ItemCode was not posted, so SetData then receives null.
            ucSingleItem.SetData(ht["ItemCode"]);
    }

    protected override string DoGetContainerCaption()
    {
        // Reads the control's current values, so it reflects whatever SetData last loaded.
        return "Ürün bilgisi : " + ucSingleItem.CurrentItemCode + " - " + ucSingleItem.CurrentItemName;
    }
}
