/*
 * Gives a template user control a fixed name and description by overriding two base-class methods,
 * each returning a constant string.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.XPath;

using Dorlevel.WEB.UI;

public partial class NPCommon_Personalization_Templates_Template2 : TemplateUserControl
{
    /// <summary>
    /// Returns the same literal on every call, since no instance state is read.
    /// </summary>
    public override string GetName()
    {
        return "square";
    }
    public override string GetDescription()
    {
        return "2 columns 2 rows template";
    }
}
