/*
 * Business page that reports the Web2B package type to its base class and, during activation data
 * binding, calls TSItem.DoB2BDalControl once the base binding has run.
 */
using System;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.WEB.UI;

public partial class NPTemelSet_MyInvoiceTest : RCBusinessPage
{
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.Web2B;
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        var b = new StHarDAL();

        TSItem.DoB2BDalControl();
    }
}
