/*
 * Design-time support for ClientWindowOpener: the designer shows a placeholder box instead of
 * rendering the non-visual control, and it uses a preview control.
 */
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Drawing.Design;
using System.Web.UI;


namespace Dorlevel.WEB.ClientWindow
{
    public class ClientWindowOpenerDesigner : System.Web.UI.Design.ControlDesigner
    {
        public override string GetDesignTimeHtml()
        {
           return CreatePlaceHolderDesignTimeHtml();
        }

        protected override bool UsePreviewControl
        {
            get
            {
                return true;
            }
        }
    }
}
