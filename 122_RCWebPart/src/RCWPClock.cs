/*
 * Web part that shows the server's time as a bold 24-pixel label. The time is read when the child
 * controls are built, so it changes only when the part is rebuilt. Existing controls are cleared
 * first so that only the label is shown.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace RCWebPart
{
    /// <summary>
    /// Summary description for RCWPClock
    /// </summary>
    public class RCWPClock : RCAjaxWebPart
    {
        protected override void CreateChildControls()
        {
            this.Controls.Clear();
            Label lblTime = new Label();
            lblTime.Text = DateTime.Now.ToLongTimeString();
            lblTime.Font.Bold = true;
            lblTime.Font.Size = new FontUnit(Unit.Pixel(24));
            this.Controls.Add(lblTime);
            base.CreateChildControls();
            this.ChildControlsCreated = true;
        }
    }
}
