/*
 * A web page built on RCBusinessPage that reports the MyInvoice package type and, during
 * activation data binding, runs the base binding before calling TSItem.DoB2BDalControl.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Resources;
using Dorlevel;
using Dorlevel.Data;
using Dorlevel.DAL;
using Dorlevel.Packages;
using Microsoft.SqlServer.Server;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Logic;
using Dorlevel.Data.Core.Logic;
using Dorlevel.NS_Configuration;
using System.Web.UI.WebControls;
using System.Web.UI;
using Dorlevel.B2B.Server.Models;

/// <summary>
/// Implementing IReadOnlySessionState gives the page read-only session access, so its requests need
/// not wait on the session's exclusive write lock.
/// </summary>
public class NPTemelSet_MyInvoiceTest : global::Dorlevel.WEB.UI.RCBusinessPage, IReadOnlySessionState, IRequiresSessionState
{
    /// <summary>
    /// The cast throws InvalidCastException if the context's profile is not a DefaultProfile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    protected override global::Dorlevel.Packages.PackageType GetPackageType()
    {
        return PackageType.MyInvoice;
    }
    /// <summary>
    /// Called when the RCPage object is loaded.RCPage nesnesi yüklendiği zaman tetiklenir.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
    }
    protected override void DoActivationDataBind()
    {
        // The base binding runs first, so its work is finished before the B2B call below.
        base.DoActivationDataBind();
        StHarDAL stockMovementDal = new StHarDAL();
        TSItem.DoB2BDalControl();
    }
}
