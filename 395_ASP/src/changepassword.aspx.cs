/*
 * A page built on RCBusinessPage that sets its caption and description from numbered language
 * resources in its constructor.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB;
using System.Web.Profile;
using Dorlevel.Packages;
using RCHttpModule;
using Dorlevel.WEB.UI;




public partial class ChangePassWordASPX : RCBusinessPage
{
    public ChangePassWordASPX()
    {
        CAPTION = new LanguageResource(236);
        DESCRIPTION = new LanguageResource(3909);
    }

    /// <summary>
    /// Overrides the base hook so this page always reports NETSISWEB as its package type.
    /// </summary>
    protected override PackageType GetPackageType()
    {
        return PackageType.NETSISWEB;
    }
}
