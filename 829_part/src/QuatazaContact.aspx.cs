/*
 * Business page that reports a fixed package type and leaves all form loading to its base class.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Dorlevel.WEB.UI;
using Dorlevel.Packages;

#region Class: QuatazaContact

[BWFProgramAttribute(1)]
[BWFModuleAttribute(44)]
public partial class QuatazaContact : RCBusinessPage
{
   

    #region Overriden Methods

    /// <summary>
    /// Supplies the package type requested by the base page; this page always returns TEMELSET.
    /// </summary>
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // No page-specific loading is added, so load behaviour comes entirely from the base
        // implementation.
        base.DoFormLoad(sender, e);
    }

    #endregion

   

}
#endregion
