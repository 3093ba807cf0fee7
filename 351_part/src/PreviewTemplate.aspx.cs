/*
 * Shows a preview of one page-designer template user control, picked by the "Template"
 * query-string value, inside a centered div on the page's placeholder. OnPreInit checks for the
 * key, builds the control's virtual path, and reports an error instead of loading when that path
 * resolves outside the templates folder. Page_Load turns off response caching.
 */
using System;
using System.Linq;
using System.Web;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.Packages;

[BWFCommonProgram]
[BWFCommonModule]
public class NPCommon_Personalization_PreviewTemplate : RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected new global::System.Web.Profile.DefaultProfile Profile { get { return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile)); } }
    protected new global::ASP.global_asax ApplicationInstance { get { return ((global::ASP.global_asax)(this.Context.ApplicationInstance)); } }
   

    protected override Dorlevel.Packages.PackageType GetPackageType() { return PackageType.TEMELSET; }

    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);

        // A missing "Template" key is reported through RaiseErr; the value is then read as null
        // and treated as an empty string.
        if(!Request.QueryString.AllKeys.Contains("Template"))
            RCCoreLib.RaiseErr(this, typeof(RCException<NPCommon_Personalization_PreviewTemplate>), "QueryString does not contaion 'Template' key.");

        string template = Request.QueryString["Template"];
        placeHolder.Controls.Clear();

        string templatesDir = VirtualPathUtility.ToAbsolute("~/NUserControls/NpCommon/PageDesigner/Templates/");
        // Backslashes become forward slashes before the path is resolved, so the prefix check
        // below compares one normalized form; for example, Template "Home" gives
        // ".../Templates/Home.ascx".
        string templatePath = VirtualPathUtility.ToAbsolute(string.Format("~/NUserControls/NpCommon/PageDesigner/Templates/{0}.ascx", (template ?? string.Empty).Replace('\\', '/')));
        // Only controls whose resolved path still lies under the templates folder are loaded; the
        // check ignores case.
        if (!templatePath.StartsWith(templatesDir, StringComparison.OrdinalIgnoreCase))
        {
            RCCoreLib.RaiseErr(this, typeof(RCException<NPCommon_Personalization_PreviewTemplate>), "QueryString 'Template' value is not valid.");
            return;
        }

        System.Web.UI.HtmlControls.HtmlGenericControl div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
        div.Controls.Add(LoadControl(templatePath));
        div.Attributes.Add("style", "text-align:center");

        placeHolder.Controls.Add(div);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Each preview is sent uncached, so a later request shows the template as it is then.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
    }

    #region web designer generated code
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.WebParts.WebPartManager WebPartManager1;
    protected global::System.Web.UI.WebControls.PlaceHolder placeHolder;
    #endregion
}
