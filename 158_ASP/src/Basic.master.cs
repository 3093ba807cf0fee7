/*
 * Declares the fields that the master page's builder fills, typed accessors for the request's
 * profile and application object, and a fixed control ID set at initialization.
 */
using System;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class NMasterPages_Basic : MasterPage
{
    protected ContentPlaceHolder bcfh;
    protected ContentPlaceHolder BasicCPHBeforeForm;
    protected global::Dorlevel.WEB.RCScriptManager ScriptManager1;
    protected UpdateProgress UpdateProgress2;
    protected global::ASP.ImageHeader ImageHeader1;
    protected ContentPlaceHolder ImageHeaderPH;
    protected ContentPlaceHolder lbch;
    protected ContentPlaceHolder bc;
    protected ContentPlaceHolder bfcph;
    protected HtmlForm form1;

    public NMasterPages_Basic()
    {
    }

    /// <summary>
    /// This is a direct cast, so it throws InvalidCastException when Context.Profile is not a
    /// DefaultProfile.
    /// </summary>
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return (global::ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Gives the master the short ID "m" after base initialization, so the unique IDs of the
    /// controls under it carry that prefix.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        this.ID = "m";
    }
}
