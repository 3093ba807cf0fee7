/*
 * Business page that runs the base activation binding, then writes the posted "cf" parameter into
 * element d as HTML.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;
using Dorlevel.WEB.UI;

[BWFModule(44), BWFProgram(1)]
public partial class QuatazaCustomerAgreement : RCBusinessPage

{
    protected HtmlGenericControl d;
    protected HtmlForm formH;

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override void DoActivationDataBind()
    {
        // The base binding runs first, so d is set after it.
        base.DoActivationDataBind();            
        // d is filled only when RCCoreLib.Assigned accepts PostParameters; otherwise it is left
        // untouched.
        if (RCCoreLib.Assigned(PostParameters))
          d.InnerHtml = PostParameters["cf"].ToString();
    }
}
