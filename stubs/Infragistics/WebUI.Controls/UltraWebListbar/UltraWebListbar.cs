// Stand-in for the Infragistics.WebUI.UltraWebListbar namespace (Infragistics NetAdvantage web controls, not
// served by any registry here): the project's pages import the namespace but use none of its members, so it
// holds only its list bar control, a plain System.Web control.
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.UltraWebListbar
{
    public class UltraWebListbar : WebControl
    {
    }
}
