/*
 * Subclass of WebPartManager that adds no members, so it behaves exactly like the base class.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.ComponentModel.Design;

namespace RCWebPart
{
    public class RCWebPartManager : WebPartManager
    {
    }
}
