/*
 * Page class that leaves its behavior to RCBusinessPage and overrides only two hooks: form load,
 * which just calls the base, and the package type, which returns TEMELSET.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.OleDb;
using Dorlevel.Packages;
using System.Security.Cryptography;
using System.Linq;

[BWFModule(1)]
[BWFProgram(49)]
public partial class NPTemelSet_Invoice_Operations_Order_ConfirmOrder : RCBusinessPage
{
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        // Returned unconditionally, with no dependence on request or page state.
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
}
