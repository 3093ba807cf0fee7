/*
 * Page class that reports a fixed package type and, during form load, attaches two handlers with
 * empty bodies to the persistency control's load and delete events.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;

[BWFCommonModule]
[BWFCommonProgram]
public partial class __test__RopCacheTest : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected ASP.nusercontrols_npcommon_objectpersistency_ascx ObjectPersistency1;

    /// <summary>
    /// Hides the inherited Profile and casts the context profile to DefaultProfile; the cast throws
    /// if another profile type is configured.
    /// </summary>
    new protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Same pattern as Profile, casting the running application instance to the page's global_asax
    /// type.
    /// </summary>
    new protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Subscriptions are made on every load because each request builds a new page object.
        ObjectPersistency1.OnLoadPersistentObject += new ObjectPersistency.LoadPersistentObjectHandler(this.ObjectPersistency1_OnLoadPersistentObject);
        ObjectPersistency1.OnDeletePersistentObject += new ObjectPersistency.DeletePersistentObjectHandler(this.ObjectPersistency1_OnDeletePersistentObject);
    }

    /// <summary>
    /// Receives the affected object's Guid; with no body, the delete event has no effect here.
    /// </summary>
    private void ObjectPersistency1_OnDeletePersistentObject(Guid objectID)
    {
    }

    private void ObjectPersistency1_OnLoadPersistentObject(Guid objectID)
    {
    }
}
