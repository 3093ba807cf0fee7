/*
 * Page code-behind whose only logic overrides two RCBusinessPage hooks, returning a fixed TEMELSET
 * package type and true for GetAllowAutoTab.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;

[BWFCommonProgram]
[BWFCommonModule]
public partial class __test__TabIndexTest : RCBusinessPage
{
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
    protected override bool GetAllowAutoTab()
    {
        return true;
    }
}
