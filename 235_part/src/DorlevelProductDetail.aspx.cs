/*
 * Loads a product page by passing the posted ItemCode to the single-item control, then builds the
 * container caption from that control's current item code and name.
 */
#region Using directives

using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.B4U;
using Dorlevel.WEB.Business.B2BOrder;
using RCWebSys.Framework.Collections;

#endregion

[BWFProgram(-1)]
[BWFModule(44)]
public partial class DorlevelProductDetail : RCBusinessPage
{
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.DorlevelWeb;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        var prm = base.PostParameters;

        // SetData takes an object array, so the item code is wrapped as its only element.
        ucSingleItem.SetData(new object[] { prm["ItemCode"] });
    }

    protected override string DoGetContainerCaption()
    {
        // For example, code A1 and name Pen give "Ürün bilgisi : A1 - Pen".
        return "Ürün bilgisi : " + ucSingleItem.CurrentItemCode + " - " + ucSingleItem.CurrentItemName;
    }
}
