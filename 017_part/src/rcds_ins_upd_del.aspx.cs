/*
 * Page that, on a button click, loads two values into the update parameters of the test control
 * and runs its update, writing a time-stamped name for stock code "00".
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.Packages;
using Dorlevel.Data;
using System.Data.SqlClient;
using Dorlevel.Constants;
using Dorlevel.Library;
using Dorlevel.Exceptions;
using Dorlevel.ModulHelper;
using Dorlevel.Logic;
using Dorlevel.DM.Common;

[BWFCommonProgramAttribute("test", "test")]
[BWFCommonModuleAttribute("RCWebSys.design.xml", "RCSystem", "Dorlevel.Logic", false)]

public partial class __test__rcinsupddel : RCBusinessPage
{
    /// <summary>
    /// Reports the Professional package type to the RCBusinessPage base.
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.Professional;
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
       
        // Clearing first keeps parameters from earlier clicks from piling up, so each update sees
        // only the two below.
        test.UpdateParameters.Clear();

        test.UpdateParameters.Add("STOK_KODU", "00");
        // The name becomes "AA_" followed by the current time in the server's culture format, so
        // every click writes a different value.
        test.UpdateParameters.Add("STOK_ADI", "AA_" + DateTime.Now.ToString());

        test.Update();

    }
}
