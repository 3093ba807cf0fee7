/*
 * An image control whose ImageUrl is passed through RCWEBCoreLib.CorrectThemePath just before
 * rendering, so the corrected path is what gets written out.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace Dorlevel.WEB.UI
{
    [ToolboxData("<{0}:SpeedButton runat=server></{0}:SpeedButton>")]
    public class SpeedButton : Image
    {
        protected override void OnPreRender(EventArgs e)
        {
            ImageUrl = RCWEBCoreLib.CorrectThemePath(ImageUrl);
            base.OnPreRender(e);
        }
    }
}
