/*
 * Declares two empty controls: a plain Panel subclass and a naming-container Control that is kept
 * out of the toolbox.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;

namespace Dorlevel.WEB.UI.Grid
{
    public class TemplatePanel : Panel
    {
        public TemplatePanel()
        {
        }
    }
    [ToolboxItem(false)]
    public class TemplateItem : System.Web.UI.Control ,INamingContainer
    {

        public TemplateItem()
        {
        }


    }
}
