/*
 * Shows the details of one item: on form load the posted ItemCode is handed to the single-item
 * user control, and the container caption is built from the posted ItemCode and ItemName.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using System.Web.UI.HtmlControls;

[BWFProgram(-1)]
[BWFModule(44)]
public class DorlevelProductDetail : RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    #region Controls

    protected NUserControls_NPTemelSet_B2B_Order_SingleItemDetail ucSingleItem;
    protected Panel pnlItem;
    protected Button btnClose;
    protected HtmlForm formH;

    #endregion

    #region Properties

    /// <summary>
    /// Gets the default profile object.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        // Casts the context profile to the default profile type, so a profile of any other type
        // makes this getter throw an InvalidCastException.
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    /// <summary>
    ///  Gets the global application instance.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    #endregion

    #region Overrider Methods

    /// <summary>
    /// Returns the page package type.
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.NPTemelSet;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // The base load runs before the control is filled, so the item data is set after whatever
        // the base page prepares.
        base.DoFormLoad(sender, e);
        ucSingleItem.SetData(PostParameters["ItemCode"]);
    }
    
    protected override string DoGetContainerCaption()
    {
        // Joins the fixed prefix, code and name with a hyphen; for example ItemCode A1 and
        // ItemName Bolt give "Ürün bilgisi : A1-Bolt".
        return "Ürün bilgisi : " + PostParameters["ItemCode"] + "-"  + PostParameters["ItemName"];
    }

    #endregion
}
