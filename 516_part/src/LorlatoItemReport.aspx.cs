/*
 * Code-behind for a page on LorlatoB2BBasePage that gives the base page its package type and
 * caption and leaves load and activation binding to the base page. Two properties return the
 * application and profile as their concrete types.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.Packages;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using ASP;
using Lorlato.Web.UI.B2B;

[BWFProgram(-1)]
[BWFModule(44)]
public partial class LorlatoItemReport : LorlatoB2BBasePage
{
    #region System Properties

    /// <summary>
    /// Hides the inherited property; the cast throws InvalidCastException if the running
    /// application is not global_asax.
    /// </summary>
    protected new global_asax ApplicationInstance
    {
        get
        {
            return (global_asax)Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Same pattern for the profile: casts Context.Profile to DefaultProfile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    #endregion

    #region Methods

    #region BasePage Methods

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    /// <summary>
    /// Only calls the base, so all load behaviour comes from LorlatoB2BBasePage.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    /// <summary>
    /// Fixed caption string returned to the base page for its container.
    /// </summary>
    protected override string DoGetContainerCaption()
    {
        return "Stok Raporu";
    }

    #endregion 

    #endregion
}
