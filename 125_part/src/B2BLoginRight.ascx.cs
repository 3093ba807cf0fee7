/*
 * A user control that shows a caller-set title in a label on form load. Title and Content hold
 * strings that start empty, and DoFormLoad runs the base load before copying Title into the label.
 */
#region

using System;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using ASP;
#endregion

[BWFCommonModule]
[BWFCommonProgram]
public partial class NUserControls_NPTemelSet_B2B_Login_B2BLoginRight : RCBusinessUserControl
{
    private string fTitle = String.Empty;
    private string fContent = String.Empty;

    /// <summary>
    /// Hides the inherited Profile with a typed cast, which throws InvalidCastException if the
    /// current profile is not a DefaultProfile.
    /// </summary>
    new protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    new protected global_asax ApplicationInstance
    {
        get { return (global_asax)Context.ApplicationInstance; }
    }

    #region Public Properties

    public string Title
    {
        get { return fTitle; }
        set { fTitle = value; }
    }

    public string Content
    {
        get { return fContent; }
        set { fContent = value; }
    }

    #endregion

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Title is copied only here, so it must be set before this load runs to appear in the
        // label.
        lbLoginRightTitle.Text = Title;
    }
}
