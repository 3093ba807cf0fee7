/*
 * A test page that shows values posted back to it and offers a link that opens a client window
 * named 'part_grid'. On load, the page attaches a handler to the window opener and points the
 * hyperlink at the opener's client-side open call. When the opener collects parameters, the
 * handler passes the event argument on for "RCDPartManager1".
 */
using System;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.POPS.Common;
using Dorlevel.UIService.Common;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

[BWFCommonModuleAttribute]
[BWFCommonProgramAttribute]
public class __test__GridDeneme : RCUIBusinessPage<NVSLogonDetailsUI, NVSLogonDetailsPOPS>
{
    protected HtmlGenericControl info;
    protected global::Dorlevel.WEB.ClientWindow.ClientWindowOpener ClientWindowOpener1;
    protected System.Web.UI.WebControls.HyperLink HyperLink1;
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

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.NONE;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Subscribed on every load, because handlers attached in code do not survive between
        // requests.
        this.ClientWindowOpener1.OnCollectParameters += new CollectParametersEventType(ClientWindowOpener1_OnCollectParameters);

        // ClientID keeps the script name in step with the rendered control, giving for example
        // "javascript:ClientWindowOpener1.open('part_grid');".
        this.HyperLink1.NavigateUrl = "javascript:" + this.ClientWindowOpener1.ClientID + ".open('part_grid');";

        Hashtable postedData = this.PostParameters;
        if (RCCoreLib.Assigned(postedData))
        {
            // A missing key yields null, which concatenates as empty, so posting only a=1 and c=3
            // shows "a:1, b:, c:3".
            this.info.InnerText = "a:" + postedData["a"] + ", " +
            "b:" + postedData["b"] + ", " +
            "c:" + postedData["c"]
            ;
        }
    }

    private void ClientWindowOpener1_OnCollectParameters(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        // A new table replaces any earlier parameters, so each collection starts empty before the
        // pass data is added.
        clientWindowOpener.WindowParameters = new Hashtable(1);

        DPartPassData.AddPassData(clientWindowOpener.WindowParameters,
            "RCDPartManager1", eventArgument);
    }

}//end of class
