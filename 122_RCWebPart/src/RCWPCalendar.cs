/*
 * Web part that shows a default ASP.NET Calendar. The calendar is added to Controls before the
 * base CreateChildControls runs, and nothing else sets it up.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace RCWebPart
{
    /// <summary>
    /// Summary description for RCWPCalendar
    /// </summary>
    public class RCWPCalendar : RCAjaxWebPart
    {
        Calendar fCalendar;

        protected override void CreateChildControls()
        {
            fCalendar = new Calendar();
            this.Controls.Add(fCalendar);
            this.ChildControlsCreated = true;
            base.CreateChildControls();
        }

    }
}
