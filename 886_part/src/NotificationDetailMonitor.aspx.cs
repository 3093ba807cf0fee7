using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;

[BWFCommonModuleAttribute]
[BWFCommonProgramAttribute]
public class NPCommon_NTF_NotificationDetailMonitor : RCBusinessPage
{
    protected LanguageBagExtender LanguageBag;
    /// <summary>
    /// Field names must match the control IDs in the .aspx markup, because ASP.NET assigns controls
    /// to fields by name. Renaming either side leaves the field null.
    /// </summary>
    protected ASP.nusercontrols_npcommon_ntf_notificationdetailmonitor_ascx NotificationDetailMonitor1;

    /// <summary>
    /// RinCE BWFBase paketleme tipi
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    /// <summary>
    /// FormLoad, her sayfaya özel verilerin yüklendiği ve yapıldığı metod
    /// </summary>
    /// <param name="sender">Olayı tetikleyen nesne</param>
    /// <param name="e">Olayın parametreleri</param>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // Only the shared base load runs. This page adds no loading of its own.
        base.DoFormLoad(sender, e);
    }
}
