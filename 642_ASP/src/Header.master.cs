/*
 * Base for the header master page: it exposes the two placeholders its generated subclass fills,
 * gives typed views of the request's profile and application, and on load adds two client script
 * includes.
 */
using System.Web.UI;
using Dorlevel.WEB;

public class NMasterPages_Header : MasterPage
{
    protected System.Web.UI.WebControls.ContentPlaceHolder hch;
    protected System.Web.UI.WebControls.ContentPlaceHolder hcc;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    protected override void OnInit(System.EventArgs e)
    {
        base.OnInit(e);
        // A fixed short ID, set during init, becomes the prefix of the child controls' client IDs.
        ID = "m";
    }
    
    protected override void OnLoad(System.EventArgs e)
    {
        base.OnLoad(e);

        // register jQuery library here
        ScriptManager.RegisterClientScriptInclude(this, GetType(), "jQuery", RCWEBCoreLib.CurrentScriptPath + "/jQuery/jquery-1.4.1.js");

        // register common scripts here
        ScriptManager.RegisterClientScriptInclude(this, GetType(), "common", RCWEBCoreLib.CurrentScriptPath + "/RCCommon.js");
    }
}
