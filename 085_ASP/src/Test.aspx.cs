/*
 * Code-behind for the CRM test page. It reports the TEMELSET package type, extends the inherited
 * parameter key list, and exposes the context's Profile and ApplicationInstance as typed
 * properties. Its two fields receive the part and manager that the page subclass builds.
 */
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using System;
using System.Collections.Generic;
using System.Web;


[BWFModule(42), BWFProgram(36)]
public partial class NPTemelSet_CRM_Test : Dorlevel.WEB.WebForms.Core.CRM.Common.CRMBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPChangePass;
    protected RCDPartManager RCDPartManager1;
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)((HttpContext)this.Context).Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)((HttpContext)this.Context).ApplicationInstance;
        }
    }

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    /// <summary>
    /// Keeps the inherited keys first and appends "Core.Project" without checking for a duplicate.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
    }

    /// <summary>
    /// Has an empty body, so a call has no effect.
    /// </summary>
    protected void ActivateDPart(string dPartID)
    {
    }
}
