/*
 * Page showing one item's details: on load it passes the posted ItemCode to ucSingleItem, and the
 * caption is built from that control's current item code and name.
 */
using System;
using System.Collections;
using Dorlevel.WEB.UI;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Packages;


[BWFProgram(1)]
[BWFModule(44)]
public partial class ShowItemInfo : RCBusinessPage
{
    protected override PackageType GetPackageType()
    {
        return PackageType.Ticari;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // If the ItemCode key is absent, the Hashtable indexer yields null, and that null is still
        // passed to SetData.
        Hashtable htblParameters = base.PostParameters;
        ucSingleItem.SetData(new object[] { htblParameters["ItemCode"] });
    }

    protected override string DoGetContainerCaption()
    {
        // The caption joins the code and the name with " - " after the fixed label.
        return "Ürün bilgisi : " + ucSingleItem.CurrentItemCode + " - " + ucSingleItem.CurrentItemName;
    }
}
