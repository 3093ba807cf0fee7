/*
 * Code-behind for a business page that reports the TEMELSET package type and otherwise relies
 * entirely on its base page class.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;

/// <summary>
/// B2B bilgilendirme modülü
/// </summary>
[BWFModuleAttribute(44)]
[BWFProgramAttribute(-1)]
public partial class NPTemelSet_B2B_Informing_B2BPortal : Dorlevel.WEB.UI.RCBusinessPage
{
    #region Page Classes


    /// <summary>
    /// The base page calls this override to learn the page's package, and it returns a constant.
    /// </summary>
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }



    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // Only base loading runs here, with no page-specific setup after it.
        base.DoFormLoad(sender, e);

    }

    #endregion
}
