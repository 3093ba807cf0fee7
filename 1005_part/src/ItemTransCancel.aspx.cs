/*
 * Page class that hosts a user control, binds its own container caption to a language resource on
 * top of the base page's resources, and reports a package type to its base class.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Packages;

[BWFProgram(94)]
[BWFModule(4)]

public class NPTemelSet_Inventory_Operations_ItemTransCancel : RCBusinessPage
{
    
    protected Dorlevel.WEB.UI.LanguageBagExtender langBag;
    protected ASP.nusercontrols_nptemelset_inventory_operations_itemtranscancel_ascx ucItemTransCancel;

    /// <summary>
    /// Hides the inherited Profile with a DefaultProfile-typed view of the context profile; the
    /// cast throws if the runtime profile is another type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected void Page_Load(object sender, EventArgs e)
    {
       

    }


    protected override void DoAddManualLanguageResource()
    {
        // Base resources are registered first, then this page's ContainerCaption property is bound
        // to resource (4, 95).
        base.DoAddManualLanguageResource();
        langBag.AddControlPropRes(this.Page as RCPage, new LanguageResource(4, 95), "ContainerCaption");
    }
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }
}
