/*
 * InfoType marks an info component as a caption or as data. The delegates let customer summary
 * controls ask their host to create, add and security-check link components, to create info
 * components and to report a description width.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.Data;

namespace Dorlevel.WEB.WebForms.Core.CRM.MyCustomer
{
    public enum InfoType
    {
        itCaption = 0,
        itData = 1
    }

    public delegate void OnAddDetailLinkComponentHandler(HtmlTable HT, string ControID);
    public delegate bool OnCheckPageSecurityHandler(HtmlTable HT, int ModId, int ProgId);
    public delegate Control OnCreateDetailLinkComponentHandler(string ControlID);
    public delegate Control OnCreateInfoComponentHandler(object ItemValue, InfoType InfType);
    public delegate Control OnCreateInfoComponentWithNDSHandler(object ItemValue, InfoType InfType, NDSType NDSType);
    public delegate int OnGetDescriptionWidthHandler();
}
