/*
 * Supplies a personalization template control's fixed name and a description string, both returned
 * by overrides of the TemplateUserControl base.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;

public partial class NPCommon_Personalization_Templates_Template3 : TemplateUserControl
{
    public override string GetDescription()
    {
        string deger = "";
        // Appends the same line four times, so the result is four copies, each ending in an HTML
        // line break.
        for (int i = 0; i < 4; i++)
        {
            deger += "template 3 description. <br />";
        }
        return deger;
    }
    public override string GetName()
    {
        return "template3";
    }
}
