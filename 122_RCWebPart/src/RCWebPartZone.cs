/*
 * Web part zone whose overrides only call the base class, so it renders and creates verbs as
 * WebPartZone does. It also exposes a public updatePanel field that other code can read or set.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace RCWebPart
{
    public class RCWebPartZone : WebPartZone
    {
        public UpdatePanel updatePanel;
        public RCWebPartZone()
            : base()
        {

        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
        }

        protected override void OnCreateVerbs(WebPartVerbsEventArgs e)
        {
            base.OnCreateVerbs(e);
        }
    }
}
