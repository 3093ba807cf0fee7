/*
 * A business page in the TEMELSET package that, during activation data binding, puts the posted
 * "cf" value into l as text once the base binding has run.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using System.Web.Profile;
using Dorlevel.WEB.Session;
using Dorlevel.Database;
using System.Data.Common;
using System.Web.Security;
using Dorlevel.Security;
using Dorlevel.Packages;
using Dorlevel.Core;

[BWFCommonModule]
[BWFCommonProgram]
public partial class CustomFormPrinterFriendly : RCBusinessPage
{
    protected DefaultProfile Profile
    {
        get
        {
            // Gives typed access by casting the context's profile to DefaultProfile.
            return (DefaultProfile)Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }


    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // If PostParameters is not assigned, l keeps its current text.
        if (RCCoreLib.Assigned(PostParameters))
        {
                l.Text = PostParameters["cf"].ToString();
        }
    }

}
